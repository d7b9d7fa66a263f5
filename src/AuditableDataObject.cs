/*
 * Adds soft-delete fields and insert and update audit stamps to the base data object. Models such
 * as companies, machines and photographs inherit it.
 */
using System;

namespace TELRILIO.Compliance.Models
{
    public class AuditableDataObject : DataObject
    {
        public bool IsDeleted { get; set; }
        /// <summary>
        /// DeletedOn and UpdatedOn are nullable, so they can be null until set. InsertedOn is not
        /// nullable, so it reads DateTime.MinValue until it is set.
        /// </summary>
        public DateTime? DeletedOn { get; set; }
        public string DeletedBy { get; set; }
        public DateTime InsertedOn { get; set; }
        public string InsertedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
    }
}
