/*
 * Empty class with only a parameterless constructor and no other members.
 */
namespace RenleVik.SDK
{
    public class PlatformClass1
    {
        public PlatformClass1()
        {
        }
    }
}
