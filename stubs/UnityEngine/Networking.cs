// Stand-in for Unity's UnityWebRequest (no registry serves Unity): Send makes a real HTTP GET
// through .NET's HttpClient and keeps what the response gave.
using System.Net.Http;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        private readonly byte[] mData;

        internal DownloadHandler(byte[] data)
        {
            mData = data;
        }

        public byte[] data
        {
            get { return mData; }
        }
    }

    public class UnityWebRequest
    {
        private static readonly HttpClient sClient = new HttpClient();

        private readonly string mUrl;
        private string mError;
        private long mResponseCode;
        private DownloadHandler mDownloadHandler;

        public UnityWebRequest(string url)
        {
            mUrl = url;
        }

        /// <summary>
        /// Runs the GET to its end; the operation it returns is done. As in the engine, only a
        /// failed connection is an error: an HTTP error status keeps its code and body.
        /// </summary>
        public AsyncOperation Send()
        {
            try
            {
                using (HttpResponseMessage response = sClient.GetAsync(mUrl).GetAwaiter().GetResult())
                {
                    mResponseCode = (long)response.StatusCode;
                    mDownloadHandler = new DownloadHandler(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
                }
            }
            catch (HttpRequestException e)
            {
                mError = e.Message;
            }
            AsyncOperation operation = new AsyncOperation();
            operation.isDone = true;
            return operation;
        }

        public bool isError
        {
            get { return mError != null; }
        }

        public string error
        {
            get { return mError; }
        }

        public long responseCode
        {
            get { return mResponseCode; }
        }

        public DownloadHandler downloadHandler
        {
            get { return mDownloadHandler; }
        }
    }
}
