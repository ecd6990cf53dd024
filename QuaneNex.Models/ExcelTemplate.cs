namespace QuaneNex.Models
{
    /// <summary>
    /// Excel template model for handling templated Excel format for importing construction project data
    /// </summary>
    public class ExcelTemplate
    {
        /// <summary>
        /// Unique identifier for the template
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Name of the template file
        /// </summary>
        public string? Name { get; set; }
        
        /// <summary>
        /// Binary content of the Excel template file
        /// </summary>
        public byte[]? FileContent { get; set; }
        
        /// <summary>
        /// Date when the template was uploaded
        /// </summary>
        public DateTime UploadedDate { get; set; }
        
        /// <summary>
        /// User who uploaded the template
        /// </summary>
        public string? UploadedBy { get; set; }

        /// <summary>
        /// Version of the template, read from its cell A2
        /// </summary>
        public string? Version { get; set; }
    }
}
