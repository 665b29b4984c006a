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
             WebResponse webResponse = request.EndGetResponse(ar);
             
             Stream streamReader = webResponse.GetResponseStream();
             StreamReader sr = new StreamReader(streamReader);
             // The whole body is passed on; the response and reader are never closed here.
             string result=sr.ReadToEnd();
             // An unsubscribed event is null here and throws; an exception in the callback is not
             // caught by GetString.
             this.DataReturnHandler(result);
         }
    }
}
