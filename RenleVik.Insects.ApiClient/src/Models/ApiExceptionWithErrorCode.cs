/*
 * Exception holding an ApiError, which callers assign after parameterless construction.
 */
using System;

namespace RenleVik.ApiClient.Models
{
    public class ApiExceptionWithErrorCode : Exception
    {
        public ApiError ApiError { get; set; }

        public ApiExceptionWithErrorCode()
        {
        }
    }
}
