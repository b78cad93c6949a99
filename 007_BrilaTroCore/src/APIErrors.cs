using System.Collections.Generic;

namespace BrilaTro.Core
{
    /// <summary>
    /// JSON error body shapes that Error tries, in turn, to read from a response.
    /// </summary>
    public class APIErrors
    {
        public bool succeeded { get; set; }
        public APIError[]? errors { get; set; }
    }

    public class APIErrorsSimple
    {
        public List<string>? Errors { get; set; }
    }
    public class APIError
    {
        public string? code { get; set; }
        public string? description { get; set; }
        public string? errorDescription { get; set; }
    }
}
