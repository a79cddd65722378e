/*
 * Builds a success result by pairing the given string with a true flag.
 */
namespace MLInsects.Views;

public partial class ScreenItemDetails : ScreenLayout
{
	private sealed class ResultFactory
	{
		private static (string, bool) CreateSuccess(string value)
		{
			return (value, true);
		}
	}
}
