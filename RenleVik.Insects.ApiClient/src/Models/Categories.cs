/*
 * Has no members, so every field of a "categories" object is ignored when deserializing.
 */
namespace RenleVik.ApiClient.Models
{
    public class Categories
    {
    }
}
