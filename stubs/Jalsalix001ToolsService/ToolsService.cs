// Stand-in for the Jalsalix001ToolsService WCF service: the operations that the app calls, with
// posts and comments kept in memory and lookups worked out from small tables (Lookups.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Wellavan.Jalsalix001ToolsService;

namespace Jalsalix001ToolsService
{
    [ServiceContract(Name = "IJalsalix001ToolsService", Namespace = "http://tempuri.org/")]
    public interface IToolsService
    {
        [OperationContract]
        Weather GetWeather(string CityName, string Key);

        [OperationContract]
        PhoneNumInfo GetPhonePosition(string phoneNum, string Key);

        [OperationContract]
        IDInfo GetIDInformation(string ID, string Key);

        [OperationContract]
        string GetIPInfo(string IPAddr, string Key);

        [OperationContract]
        string CheckServerStatus(string Key);

        [OperationContract]
        string AddInteresting(Interestings interest, string Key);

        [OperationContract]
        List<Interestings> GetInterestListForMobile(int start, int length, string Key);

        [OperationContract]
        Interestings GetInteresting(string guid, string Key);

        [OperationContract]
        List<Comment> GetCommentByInterestingId(string id, int start, int length, string Key);

        [OperationContract]
        void AddComment(Comment comment, string Key);
    }

    public partial class ToolsService : IToolsService
    {
        private readonly string notice;
        private readonly List<Interestings> posts = new List<Interestings>();
        private readonly List<Comment> comments = new List<Comment>();

        public ToolsService(string notice)
        {
            this.notice = notice;
        }

        public string CheckServerStatus(string Key)
        {
            return notice;
        }

        // Newest first.
        public string AddInteresting(Interestings interest, string Key)
        {
            lock (posts)
            {
                interest._id = Guid.NewGuid().ToString("N");
                posts.Insert(0, interest);
                return interest._id;
            }
        }

        public List<Interestings> GetInterestListForMobile(int start, int length, string Key)
        {
            lock (posts)
            {
                return posts.Skip(start).Take(length).ToList();
            }
        }

        public Interestings GetInteresting(string guid, string Key)
        {
            lock (posts)
            {
                return posts.FirstOrDefault(p => p._id == guid);
            }
        }

        public void AddComment(Comment comment, string Key)
        {
            lock (comments)
            {
                comments.Insert(0, comment);
            }
        }

        public List<Comment> GetCommentByInterestingId(string id, int start, int length, string Key)
        {
            lock (comments)
            {
                return comments.Where(c => c.InterestId == id).Skip(start).Take(length).ToList();
            }
        }
    }
}
