using System;

namespace TELRILIO.Compliance.Models.CIN
{
    ///<summary>
    /// Model to encapsulate Performance Levels with their associated Categories
    /// </summary>
    public class PerformanceLevel
    {
        /// <summary>
        /// Category must be 'A' to 'E' and level 1 or 2. Categories A and E take level 1 only.
        /// </summary>
        public PerformanceLevel(char category, int level)
        {
            if (category < 'A' || category > 'E') throw new ArgumentException("Category must be A, B, C, D or E only");
            if (level < 1 || level > 2) throw new ArgumentException("Level must be 1 or 2");

            if (category == 'A' || category == 'E')
                if (level == 2) throw new ArgumentException("Level can only be 1 when set to Performance Level A or E");

            this.Category = category;
            this.Level = level;
        }

        public char Category { get; set; }
        public int Level { get; set; }
    }
}
