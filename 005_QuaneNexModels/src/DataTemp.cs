/*
 * Stores an optional name with a required integer Value and a date, keyed by DataTempId.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public class DataTemp
    {
        [Key]
        public int DataTempId { get; set; }
        public string? Name { get; set; }
        public int Value { get; set; }

        public DateOnly date_temp { get; set; }

    }
}
