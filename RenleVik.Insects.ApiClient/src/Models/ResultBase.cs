using System.Collections.Generic;
using RenleVik.ApiClient.Interfaces;

namespace RenleVik.ApiClient.Models
{
    /// <summary>
    /// Outcome of a request without data. Errors starts empty, so callers may add to it or read
    /// First() after a failure.
    /// </summary>
    public class Result : IResult
    {
        public List<string> Errors { get; set; } = new List<string>();

        public bool Success { get; set; }

        public int Code { get; set; }
    }
}
