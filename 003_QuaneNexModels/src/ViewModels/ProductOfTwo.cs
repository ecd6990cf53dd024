/*
 * Groups an integer id with three non-nullable strings that have no defaults.
 */
namespace QuaneNex.Models.ViewModels
{
    public class ProductOfTwo
    {
        public int IdSave { get; set; }
        public string first_pid { get; set; } //formulasv property name
        public string first_oid { get; set;}  //formulasv value name
        public string second_pid { get; set; }
    }
}
