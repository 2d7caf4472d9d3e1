namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds report template items.
    /// </summary>
    public class ReportTemplateDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Name of report.
        /// </summary>
        public virtual string ReportName { get; set; }
        
        /// <summary>
        /// Value associated with report type (HTML code).
        /// </summary>
        public virtual string Value { get; set; }
    }
}
