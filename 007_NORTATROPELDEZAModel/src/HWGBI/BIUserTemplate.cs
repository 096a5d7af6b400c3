/*
 * Stores the user's ID and name and the template's ID and name side by side. The Description
 * attribute text Primary:ID marks ID as the key.
 */
namespace NORTATRO.PELDEZA.Model.HWGBI
{
    /// <summary>
    /// 模板与管理员关联表
    /// </summary>
    [System.ComponentModel.Description("Primary:ID")]
    public class BIUserTemplate
    {
        public string ID { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string TemplateID { get; set; }
        public string TemplateName { get; set; }
    }
}
