/*
 * Pairs two optional integer ids, TPId and DTId, under its own key.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models;

public class MappingBQProperty
{
    [Key]
    public int MapBQPId { get; set; }
    
    public int? TPId { get; set; }
    public int? DTId { get; set; }
}
