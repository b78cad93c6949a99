using System.ComponentModel.DataAnnotations;
using BrilaTro.API;
using Xunit;

namespace DorsaFen.Tests;

/// <summary>
/// Form validation before save (ValidateProperties) and its reset (ClearAllValidationErrors).
/// </summary>
public class BindableBaseTests
{
    private class Sample : BindableBase
    {
        [Required]
        public string Name { get; set; }

        [Range(1, 10)]
        public int Count { get; set; }

        [Required]
        public string NavigationParameter { get; set; }
    }

    [Fact]
    public void ValidateProperties_CollectsEveryFailure_SkipsInternal_ClearsAll()
    {
        BindableBase.AdditionalInternalProperties.Add(nameof(Sample.NavigationParameter));
        var s = new Sample { Count = 20 };

        Assert.False(s.ValidateProperties());
        Assert.Single(s.GetErrors(nameof(Sample.Name)));
        Assert.Single(s.GetErrors(nameof(Sample.Count)));
        Assert.Empty(s.GetErrors(nameof(Sample.NavigationParameter)));

        s.ClearAllValidationErrors();
        Assert.False(s.HasErrors);

        s.Name = "x";
        s.Count = 5;
        Assert.True(s.ValidateProperties());
    }
}
