/*
 * Holds one named value with a date, all as plain strings.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
     public class DataItem{
        public String itemName { get; set; }
        public String itemValue { get; set; }
        public String itemDate { get; set; }
    }
}
