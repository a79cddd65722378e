// Stand-in for the Android runtime: the generated resource designer base that Android libraries derive from.
namespace _Microsoft.Android.Resource.Designer
{
    public partial class Resource
    {
    }
}
