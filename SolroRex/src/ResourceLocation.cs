namespace SolroRex
{
    /// <summary>
    /// Where a resource is fetched from, as handed to BaseProtocolProvider.GetRequest.
    /// </summary>
    public class ResourceLocation
    {
        private string url;

        public string URL
        {
            get { return url; }
            set { url = value; }
        }
    }
}
