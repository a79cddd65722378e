/*
 * Exception type with only a parameterless constructor, so it carries no custom message.
 */
namespace RenleVik.SDK.Models
{
    public class NotDetectedException : Exception
    {
        public NotDetectedException() { }
    }
}
