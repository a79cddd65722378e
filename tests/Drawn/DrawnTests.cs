/*
 * Calls the shared value converters directly with the invariant culture and checks how each one
 * treats null, empty and non-matching input.
 */
using System.Globalization;
using NorvoNia.Maui.Infrastructure.Converters;
using Xunit;

namespace MLInsects.Tests.Drawn;

public class InfrastructureConverterTests
{
    /// <summary>
    /// With the target type fixed to object and the culture invariant, each result depends only on
    /// the value and the parameter.
    /// </summary>
    static object Convert(ConverterBase converter, object value, object parameter = null)
        => converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

    [Fact]
    public void InverseBoolInvertsAndTreatsOtherValuesAsFalse()
    {
        Assert.Equal(false, Convert(new InverseBoolConverter(), true));
        // null is not true, so the inverse converter gives true for it.
        Assert.Equal(true, Convert(new InverseBoolConverter(), null));
    }

    [Fact]
    public void StringNotEmptyCountsWhitespaceAsText()
    {
        Assert.Equal(false, Convert(new StringNotEmptyConverter(), ""));
        Assert.Equal(true, Convert(new StringNotEmptyConverter(), " "));
    }

    [Fact]
    public void UpperCaseKeepsNull()
    {
        Assert.Equal("BEE", Convert(new UpperCaseConverter(), "bee"));
        Assert.Null(Convert(new UpperCaseConverter(), null));
    }

    [Fact]
    public void EnumGivesTheNameOrMatchesAListOfNames()
    {
        Assert.Equal("Friday", Convert(new EnumConverter(), DayOfWeek.Friday));
        // The parameter is a comma-separated list of names; "friday" matching Friday shows that
        // case and the space after the comma are ignored.
        Assert.Equal(true, Convert(new EnumConverter(), DayOfWeek.Friday, "Monday, friday"));
        Assert.Equal(false, Convert(new EnumConverter(), DayOfWeek.Sunday, "Monday"));
    }
}
