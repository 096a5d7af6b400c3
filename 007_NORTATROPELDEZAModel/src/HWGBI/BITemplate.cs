/*
 * Holds one BI template, keyed by TemplateID per its Description attribute. The nullable
 * IsCommonlyUsed and OperationTime stay null when unset, rather than 0.
 */
using System;

namespace NORTATRO.PELDEZA.Model.HWGBI
{
    [System.ComponentModel.Description("Primary:TemplateID")]
    public class BITemplate
    {
        public string TemplateID { get; set; }
        public string TemplateName { get; set; }
        public string RegionCount { get; set; }
        public string BITypeAndChartType { get; set; }
        public int? IsCommonlyUsed { get; set; }
        public DateTime? OperationTime { get; set; }
    }
}
