using System;
using System.IO;
using System.Net;

namespace NorteTia
{
    public class GetWebData
    {

        public delegate void OnDataReturned(String ReturnData);
        public event OnDataReturned DataReturnHandler;
       

        /// <summary>
        /// 获取字符串格式返回数据
        /// </summary>
        /// <param name="URL"></param>
         public void GetString(string URL)
        {
            HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
           
            // The callback runs on a background thread, so handlers must marshal to the UI thread
            // before touching controls.
            webRequest.BeginGetResponse(new AsyncCallback(GetResponseAsyncCallback),
                  webRequest);
        }

         void GetResponseAsyncCallback(IAsyncResult ar)
         {
             HttpWebRequest request = (HttpWebRequest)ar.AsyncState;
             string result = null;
             try
             {
                 using (WebResponse webResponse = request.EndGetResponse(ar))
                 using (Stream responseStream = webResponse.GetResponseStream())
                 using (StreamReader sr = new StreamReader(responseStream))
                 {
                     // The whole body is passed on, and the response and reader are closed.
                     result = sr.ReadToEnd();
                 }
             }
             catch (WebException)
             {
                 // A network failure or an HTTP error status is passed on as null.
             }
             if (this.DataReturnHandler != null)
             {
                 this.DataReturnHandler(result);
             }
         }
    }
}
