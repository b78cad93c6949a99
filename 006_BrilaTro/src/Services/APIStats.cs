namespace BrilaTro.Services
{
    /// <summary>
    /// Usage statistics of one API path, kept by Config when request/response statistics are on.
    /// </summary>
    public class APIStats
    {
        public string Url { get; set; }
        public string Method { get; set; }
        public long Count { get; set; }
        public long Sent { get; set; }
        public long Ok { get; set; }
        public long Error { get; set; }
    }
}
