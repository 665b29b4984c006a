namespace Wellavan.Jalsalix001ToolsService {
    
    
    /// <summary>
    /// IJalsalix001ToolsService 主服务接口
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Jalsalix001ToolsService.IJalsalix001ToolsService")]
    public interface IJalsalix001ToolsService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetWeather", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetWeatherResponse")]
        System.IAsyncResult BeginGetWeather(string CityName, string Key, System.AsyncCallback callback, object asyncState);
        
        Weather EndGetWeather(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetAstro", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetAstroResponse")]
        System.IAsyncResult BeginGetAstro(int AstroCount, string Key, System.AsyncCallback callback, object asyncState);
        
        Astro EndGetAstro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetPhonePosition", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetPhonePositionResponse")]
        System.IAsyncResult BeginGetPhonePosition(string phoneNum, string Key, System.AsyncCallback callback, object asyncState);
        
        PhoneNumInfo EndGetPhonePosition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetIDInformation", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetIDInformationResponse")]
        System.IAsyncResult BeginGetIDInformation(string ID, string Key, System.AsyncCallback callback, object asyncState);
        
        IDInfo EndGetIDInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetIPInfo", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetIPInfoResponse")]
        System.IAsyncResult BeginGetIPInfo(string IPAddr, string Key, System.AsyncCallback callback, object asyncState);
        
        string EndGetIPInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/CheckServerStatus", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/CheckServerStatusResponse")]
        System.IAsyncResult BeginCheckServerStatus(string Key, System.AsyncCallback callback, object asyncState);
        
        string EndCheckServerStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/AddInteresting", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/AddInterestingResponse")]
        System.IAsyncResult BeginAddInteresting(Interestings interest, string Key, System.AsyncCallback callback, object asyncState);
        
        string EndAddInteresting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetInteretingList", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetInteretingListResponse")]
        System.IAsyncResult BeginGetInteretingList(int start, int length, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Interestings> EndGetInteretingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetInterestListForMobile", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetInterestListForMobileResponse")]
        System.IAsyncResult BeginGetInterestListForMobile(int start, int length, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Interestings> EndGetInterestListForMobile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetInteresting", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetInterestingResponse")]
        System.IAsyncResult BeginGetInteresting(string guid, string Key, System.AsyncCallback callback, object asyncState);
        
        Interestings EndGetInteresting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/GetCommentByInterestingId", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/GetCommentByInterestingIdResponse")]
        System.IAsyncResult BeginGetCommentByInterestingId(string id, int start, int length, string Key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Comment> EndGetCommentByInterestingId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJalsalix001ToolsService/AddComment", ReplyAction="http://tempuri.org/IJalsalix001ToolsService/AddCommentResponse")]
        System.IAsyncResult BeginAddComment(Comment comment, string Key, System.AsyncCallback callback, object asyncState);
        
        void EndAddComment(System.IAsyncResult result);
    }
}
