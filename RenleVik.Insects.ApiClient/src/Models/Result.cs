/*
 * Adds typed Data to Result; the exception constructor records only the exception's message in
 * Errors.
 */
using System;
using RenleVik.ApiClient.Interfaces;

namespace RenleVik.ApiClient.Models
{
    public class Result<T> : Result, IResult<T>
    {
        public Result()
        {
        }

        public Result(Exception exception)
        {
            Errors.Add(exception.Message);
        }

        public T Data { get; set; }
    }
}
