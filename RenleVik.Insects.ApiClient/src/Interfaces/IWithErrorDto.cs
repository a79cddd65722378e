/*
 * Error fields a DTO carries; ErrorCode is nullable, so a missing code can be represented.
 */
using System.Text.Json.Serialization;

namespace RenleVik.ApiClient.Interfaces
{
    public interface IWithErrorDto
    {
        int? ErrorCode { get; set; }

        string ErrorMessage { get; set; }

        string ErrorDetails { get; set; }
    }
}
