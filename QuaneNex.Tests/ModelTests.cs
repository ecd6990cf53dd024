/*
 * Checks model rules that need no database: the file size and extension attributes, used directly
 * and through DataAnnotations validation of a Subtask, and the computed display names and material
 * cost figures.
 */
using System.ComponentModel.DataAnnotations;
using QuaneNex.Models;

namespace QuaneNex.Tests;

public class ModelTests
{
    [Fact]
    public void FileAttributesAcceptGoodFilesAndRefuseBadOnes()
    {
        var size = new MaxFileSizeAttribute(1000);
        var extensions = new AllowedExtensionsAttribute([".pdf", ".png"]);
        // The size limit is inclusive: exactly 1000 bytes passes and 1001 fails. ".PNG" passing
        // ".png" shows extensions are compared without regard to case.
        Assert.True(size.IsValid(TestDatabase.File(new byte[1000], "proof.PNG")));
        Assert.True(extensions.IsValid(TestDatabase.File(new byte[1000], "proof.PNG")));
        Assert.False(size.IsValid(TestDatabase.File(new byte[1001], "proof.pdf")));
        Assert.False(extensions.IsValid(TestDatabase.File(new byte[10], "proof.exe")));
        var upload = new Subtask { SubTaskD = "x", FileUpload = TestDatabase.File(new byte[10], "a.exe") };
        // validateAllProperties must be true, or the property attributes on FileUpload would not
        // run and the .exe would go unnoticed.
        Assert.False(Validator.TryValidateObject(upload, new ValidationContext(upload), [], validateAllProperties: true));
    }

    [Fact]
    public void ComputedValuesFollowTheirInputs()
    {
        Assert.Equal("Shown", new ActionTask { Name = "Stored", DisplayName = "Shown" }.EffectiveDisplayName);
        Assert.Equal("Stored", new ActionTask { Name = "Stored" }.EffectiveDisplayName);
        // A display name of only whitespace counts as missing, so the stored Name is shown.
        Assert.Equal("Stored", new FloorAction { Name = "Stored", DisplayNameA = " " }.EffectiveDisplayNameA);

        var material = new Material { Qty = 100, Actual_Qty = 120, Unit_Cost = 5 };
        // Worked case: quantity variance 120 − 100 = 20, actual cost 120 × 5 = 600, cost variance
        // 600 − 100 × 5 = 100.
        Assert.Equal((20d, 100d, 600d), (material.QuantityVariance!.Value, material.CostVariance!.Value, material.ActualCost!.Value));
        // With no Actual_Qty there is no actual cost, so the cost variance is null rather than
        // zero.
        Assert.Null(new Material { Qty = 100, Unit_Cost = 5 }.CostVariance);

        var subtask = new Subtask { MaterialsUsed = [material, new Material { Qty = 1, Actual_Qty = 2, Unit_Cost = 3 }, new Material { Qty = 1 }] };
        // Total is 600 + 2 × 3 = 606; the third material has no actual quantity or cost, so it
        // adds nothing to the total but still counts toward the count of 3.
        Assert.Equal((606d, 3, true), (subtask.TotalMaterialCost!.Value, subtask.MaterialCount, subtask.HasMaterialsRecorded));
    }
}
