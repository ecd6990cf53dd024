using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models.ViewModels
{
    public class ProductOfTwo
    {
        public int IdSave { get; set; }
        public string first_pid { get; set; }

        public string first_oid { get; set; }
        public string second_pid { get; set; }
    }
}
