/*
 * Derives from the Android resource designer Resource class, adding only a public constructor.
 */
namespace RenleVik.SDK
{
    public class Resource:_Microsoft.Android.Resource.Designer.Resource
    {
        public Resource() { }
    }
}
