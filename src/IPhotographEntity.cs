/*
 * Lets code reach the photographs of answers, hazard ratings and machines through one list
 * property.
 */
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    public interface IPhotographEntity
    {
        List<Photograph> Photographs { get; set; }
    }
}
