/*
 * Holds an integer id and three string identifiers as plain settable properties, with no
 * validation or behavior.
 */
using System.ComponentModel.DataAnnotations;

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
