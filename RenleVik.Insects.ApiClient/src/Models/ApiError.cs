/*
 * Plain IWithErrorDto implementation; the two-argument constructor sets code and message, leaving
 * ErrorDetails null, while the parameterless one leaves every field unset.
 */
using RenleVik.ApiClient.Interfaces;

namespace RenleVik.ApiClient.Models
{
    public class ApiError : IWithErrorDto
    {
        public ApiError(int code, string message)
        {
            ErrorCode = code;
            ErrorMessage = message;
        }

        public ApiError()
        {
        }

        public int? ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorDetails { get; set; }
    }
}
