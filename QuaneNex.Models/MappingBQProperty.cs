/*
 * Stores one pairing of two optional integer references, TPId and DTId, under the key MapBQPId.
 * Either may be null, and no foreign key here ties them to other tables.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models
{
    /// <summary>
    /// Represents a mapping between a task and a DataTask.
    /// </summary>
    public class MappingBQProperty
    {
        [Key]
        public int MapBQPId { get; set; }

        public int? TPId{ get; set; }

        public int? DTId{ get; set; }
    }
}
