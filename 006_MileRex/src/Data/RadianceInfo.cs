/*
 * Plain property bag for one emission record. Except for Language, its property names match the
 * DataPropertyName values of the ComboBoxDataGridView grid columns, so a list of these can be
 * bound to that grid.
 */
using System;

namespace MileRex.Data
{
    public class RadianceInfo
    {
        public string Language { get; set; }
        public int EmissionCode { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Owner { get; set; }
        public string Temperature1 { get; set; }
        public string Temperature2 { get; set; }
        public string Ems1 { get; set; }
        public string Ems2 { get; set; }
        public string DefaultEms { get; set; }
    }
}
