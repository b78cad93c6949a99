/*
 * Checks how GetMapLocation picks a map position from API verifications whose Data holds UTF-8
 * JSON in one of two shapes: flat Latitude/Longitude/FreeForm fields, or an addresses array with a
 * position string. It returns latitude, longitude, address and a fourth item these tests ignore.
 */
using System;
using System.Text;
using Xunit;
using ApiVerification = BrilaTro.API.VerificationViewModel;
using VerificationViewModel = BrilaTro.UI.ViewModels.VerificationViewModel;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Job 32 (verify individual values): the "Map" command of the Verification page shows an address field on a map, at the
/// location its verifications carry (VerificationViewModel.GetMapLocation).
/// </summary>
public class VerificationMapTests
{
    /// <summary>
    /// Builds a verification whose Data is the UTF-8 bytes of the given JSON.
    /// </summary>
    static ApiVerification Ver(int id, DateTime dt, string json) => new() { Id = id, DT = dt, Data = Encoding.UTF8.GetBytes(json) };

    [Fact]
    public void NewestVerificationWithALocationWins_AndAReverseLookupPositionIsSplitAtItsComma()
    {
        var older = Ver(1, new DateTime(2024, 1, 1), "{\"Latitude\":1.5,\"Longitude\":2.5,\"FreeForm\":\"Old street\"}");
        var newer = Ver(2, new DateTime(2024, 2, 1), "{\"addresses\":[{\"address\":{\"freeformAddress\":\"1 Main St\"},\"position\":\"47.6,-122.3\"}]}");

        // Both entries have a location, so 47.6 can only come from choosing the later DT. The
        // position "47.6,-122.3" gives latitude before the comma and longitude after it.
        var (lat, lon, address, _) = VerificationViewModel.GetMapLocation([older, newer]);

        Assert.Equal(47.6m, lat);
        Assert.Equal(-122.3m, lon);
        Assert.Equal("1 Main St", address);
    }

    [Fact]
    public void AReverseLookupPosition_IsReadTheSameUnderACommaDecimalCulture()
    {
        var ver = Ver(1, new DateTime(2024, 2, 1), "{\"addresses\":[{\"address\":{\"freeformAddress\":\"1 Main St\"},\"position\":\"47.6,-122.3\"}]}");
        var culture = System.Globalization.CultureInfo.CurrentCulture;
        // Under de-DE the comma is the decimal separator, so the assertions hold only if the
        // position is parsed independently of the current culture.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            var (lat, lon, _, _) = VerificationViewModel.GetMapLocation([ver]);

            Assert.Equal(47.6m, lat);
            Assert.Equal(-122.3m, lon);
        }
        finally
        {
            // Restored in finally, so a failed assertion cannot leave de-DE set for later tests on
            // this thread.
            System.Globalization.CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void ZeroCoordinatesCountAsNotLocated_SoAnOlderVerificationIsRead()
    {
        var newer = Ver(2, new DateTime(2024, 2, 1), "{\"Latitude\":0,\"Longitude\":0,\"FreeForm\":\"Nowhere\"}");
        var older = Ver(1, new DateTime(2024, 1, 1), "{\"Latitude\":51.5,\"Longitude\":-0.12,\"FreeForm\":\"London\"}");

        // The newer entry is listed first but has 0,0, which counts as no location, so the result
        // falls back to London.
        var (lat, lon, address, _) = VerificationViewModel.GetMapLocation([newer, older]);

        Assert.Equal(51.5m, lat);
        Assert.Equal(-0.12m, lon);
        Assert.Equal("London", address);
    }

    [Fact]
    public void NoVerificationData_GivesNoLocation()
    {
        // With Data unset there is nothing to read, and both coordinates come back null rather
        // than zero.
        var (lat, lon, _, _) = VerificationViewModel.GetMapLocation([new ApiVerification { Id = 1, DT = DateTime.Now }]);

        Assert.Null(lat);
        Assert.Null(lon);
    }
}
