namespace TeldaFen.Client.WebServiceProxyModule
{
    /// <summary>
    /// The session token of the last log-on, which every web service call carries.
    /// </summary>
    public static class TokenHolder
    {
        private static string _token = "EMPTY_TOKEN";

        public static string Token
        {
            get { return _token; }
        }

        public static void SetToken(string token)
        {
            _token = token;
        }
    }
}
