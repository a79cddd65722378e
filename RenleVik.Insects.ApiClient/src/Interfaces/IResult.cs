/*
 * Operation outcome with success flag, code and errors; the covariant generic form adds typed
 * Data.
 */
using System.Collections.Generic;

namespace RenleVik.ApiClient.Interfaces
{
    public interface IResult
    {
        List<string> Errors { get; }

        bool Success { get; }

        int Code { get; }
    }

    public interface IResult<out T> : IResult
    {
        T Data { get; }
    }
}
