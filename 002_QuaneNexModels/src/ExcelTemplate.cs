/*
 * Holds an uploaded spreadsheet file's raw bytes alongside its name, upload time and uploader.
 */
namespace QuaneNex.Models
{
    public class ExcelTemplate
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] FileContent { get; set; }
        public DateTime UploadedDate { get; set; }
        public string UploadedBy { get; set; }
    }
}
