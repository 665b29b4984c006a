/*
 * A single popup that looks up an ID card number, an IP address, a phone number or a city's
 * weather through one web service and lists the answer as label and value rows. A Show method
 * sizes and opens the popup, sets the input label and stores a CheckType. The submit button then
 * trims the typed text and starts the matching asynchronous call with the stored key. Each call
 * ends in its own completion handler, which either reports an error or builds a fresh list of
 * ShowItem rows for BindData. BindData binds that list and stops the progress indicator.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;
using Wellavan.Jalsalix001ToolsService;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.Text;

namespace Wellavan.Controls
{
    public partial class GenericPopup : UserControl
    {
        /// <summary>
        /// This is the query to send. It stays ID until a Show method stores another, and only
        /// hlbSubmit_Click reads it.
        /// </summary>
        private CheckType check = CheckType.ID;
        /// <summary>
        /// The key is passed with every service call and is read once, when the control is created.
        /// </summary>
        private string Key = Global.GetKey();
        /// <summary>
        /// One client serves all four lookups, and its completion events are wired once in the
        /// constructor, so a reply from any call reaches the matching handler below.
        /// </summary>
        private Jalsalix001ToolsServiceClient client;
        /// <summary>
        /// Each successful handler replaces this collection rather than clearing it, so BindData
        /// must reassign ItemsSource for the list box to show the new rows.
        /// </summary>
        private ObservableCollection<ShowItem> list = new ObservableCollection<ShowItem>();


        public GenericPopup()
        {
            InitializeComponent();

            // The indicator starts spinning here, but every Show method turns it off when the
            // popup opens.
            this.Process.IsIndeterminate = true;

            client = new Jalsalix001ToolsServiceClient();

            client.GetIPInfoCompleted += new EventHandler<GetIPInfoCompletedEventArgs>(client_GetIPInfoCompleted);
            client.GetIDInformationCompleted += new EventHandler<GetIDInformationCompletedEventArgs>(client_GetIDInformationCompleted);
            client.GetPhonePositionCompleted += new EventHandler<GetPhonePositionCompletedEventArgs>(client_GetPhonePositionCompleted);
            client.GetWeatherCompleted += new EventHandler<GetWeatherCompletedEventArgs>(client_GetWeatherCompleted);
        }

        //绑定列表
        private void BindData()
        {
            // Reassigning is what makes a newly created collection visible; without it the list
            // box keeps the one bound before.
            this.lbxDetail.ItemsSource = list;
            this.Process.IsIndeterminate = false;
        }

        //天气预报
        private void client_GetWeatherCompleted(object sender, GetWeatherCompletedEventArgs e)
        {
            // Service and transport errors come back through e.Error, not as exceptions from the
            // async call. Network availability is checked at this moment only to choose which
            // message to show.
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                Process.IsIndeterminate = false;
                return;
            }

            // The reply is raw XML text, expected as xml_api_reply/weather with current_conditions
            // and forecast_conditions children whose values sit in data attributes.
            var doc = XDocument.Parse(e.Result.XMLContent);

            var root = doc.Element("xml_api_reply").Element("weather");

            // A problem_cause element marks a city the service could not resolve; any other reply
            // is read as a forecast.
            if (root.Elements("problem_cause").Count() == 0)
            {

                var current = root.Element("current_conditions");
                var today = root.Elements("forecast_conditions").First();
                // Skip(1).Take(1).First() picks the second forecast_conditions element for
                // tomorrow, so the reply needs at least two of them; with fewer, First throws
                // InvalidOperationException.
                var tomorrow = root.Elements("forecast_conditions").Skip(1).Take(1).First();

                var sbCurrent = new StringBuilder();
                // With temp_c data 21 and condition data Sunny, this line reads 温度： 21摄氏度, Sunny.
                // The humidity and wind lines are copied as the service words them.
                sbCurrent.AppendLine("温度： " + current.Element("temp_c").Attribute("data").Value + "摄氏度, " + current.Element("condition").Attribute("data").Value);
                sbCurrent.AppendLine(current.Element("humidity").Attribute("data").Value);
                sbCurrent.AppendLine(current.Element("wind_condition").Attribute("data").Value);

                var sbToday = new StringBuilder();
                // Today's row joins high, low and condition on one line. For example, a high of 25
                // and a low of 15 give 最高：25摄氏度  最低：15摄氏度 followed by the condition.
                sbToday.Append("最高：" + today.Element("high").Attribute("data").Value + "摄氏度 ");
                sbToday.Append(" 最低：" + today.Element("low").Attribute("data").Value + "摄氏度 ");
                sbToday.Append(today.Element("condition").Attribute("data").Value);

                var sbTom = new StringBuilder();
                sbTom.Append("最高：" + tomorrow.Element("high").Attribute("data").Value + "摄氏度 ");
                sbTom.Append(" 最低：" + tomorrow.Element("low").Attribute("data").Value + "摄氏度 ");
                sbTom.Append(tomorrow.Element("condition").Attribute("data").Value);

                // Rows are added in display order: current conditions, then today, then tomorrow.
                list = new ObservableCollection<ShowItem>();

                list.Add(new ShowItem()
                {
                    TypeName = "实时: ",
                    DetailInfo = sbCurrent.ToString()
                });
                list.Add(new ShowItem()
                {
                    TypeName = "今天: ",
                    DetailInfo = sbToday.ToString()
                });
                list.Add(new ShowItem()
                {
                    TypeName = "明天: ",
                    DetailInfo = sbTom.ToString()
                });

                BindData();
            }
            else
            {

                // This path posts the message and the indicator reset through the dispatcher
                // instead of running them inline as the error paths do.
                this.Dispatcher.BeginInvoke(() =>
                {
                    MessageBox.Show("没有这个城市");
                    Process.IsIndeterminate = false;
                });
            }
        }

        //手机查询
        private void client_GetPhonePositionCompleted(object sender, GetPhonePositionCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                Process.IsIndeterminate = false;
                return;
            }

            // A null result with no error is treated as a bad number and only reported.
            if (e.Result != null)
            {
                var result = e.Result;

                list = new ObservableCollection<ShowItem>();

                // Eight rows map the result's fields one to one, in the order shown.
                list.Add(new ShowItem()
                {
                    TypeName = "手机归属: ",
                    DetailInfo = result.CityName
                });
                list.Add(new ShowItem()
                {
                    TypeName = "卡类型: ",
                    DetailInfo = result.NumType
                });
                list.Add(new ShowItem()
                {
                    TypeName = "区号: ",
                    DetailInfo = result.AreaCode
                });
                list.Add(new ShowItem()
                {
                    TypeName = "邮编: ",
                    DetailInfo = result.ZipCode
                });
                list.Add(new ShowItem()
                {
                    TypeName = "手机吉凶: ",
                    DetailInfo = result.Lucky
                });
                list.Add(new ShowItem()
                {
                    TypeName = "五行数理: ",
                    DetailInfo = result.FiveType
                });
                list.Add(new ShowItem()
                {
                    TypeName = "主人性格: ",
                    DetailInfo = result.Personality
                });
                list.Add(new ShowItem()
                {
                    TypeName = "具体表现: ",
                    DetailInfo = result.LuckyDetail
                });

                BindData();
            }
            else
            {
                // BindData is not called here, so the indicator is stopped after the message.
                MessageBox.Show("输入的号码有问题");
                Process.IsIndeterminate = false;
            }
        }

        //身份证号码查询
        private void client_GetIDInformationCompleted(object sender, GetIDInformationCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                Process.IsIndeterminate = false;
                return;
            }

            // The same null-result rule as the phone lookup applies: no error but no result is
            // reported as a badly formatted ID number.
            if (e.Result != null)
            {
                var result = e.Result;

                list = new ObservableCollection<ShowItem>();

                // Three rows follow: sex, birthday and location, copied from the result as given.
                list.Add(new ShowItem()
                {
                    TypeName = "性别: ",
                    DetailInfo = result.Sex
                });
                list.Add(new ShowItem()
                {
                    TypeName = "生日: ",
                    DetailInfo = result.Birthday
                });
                list.Add(new ShowItem()
                {
                    TypeName = "所在地: ",
                    DetailInfo = result.City
                });
                BindData();
            }
            else
            {
                // As with the phone lookup, the progress indicator is stopped here.
                MessageBox.Show("输入身份证格式错误");
                Process.IsIndeterminate = false;
            }
        }

        //IP查询
        private void client_GetIPInfoCompleted(object sender, GetIPInfoCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                Process.IsIndeterminate = false;
                return;
            }
            // The IP reply is a single string, used without a null check and shown as one location
            // row.
            list = new ObservableCollection<ShowItem>();

            list.Add(new ShowItem()
            {
                TypeName = "所在地: ",
                DetailInfo = e.Result
            });

            BindData();
        }

        //手机号码的信息
        public void ShowPhoneInfo(double width, double height, CheckType input)
        {
            // Each Show method sizes the popup content to the caller's width and height and opens
            // it with the indicator off. It also clears the previous input and stores the
            // CheckType that submit will use.
            this.Detail.Width = width;
            this.Detail.Height = height;
            this.PopUp.IsOpen = true;
            this.Process.IsIndeterminate = false;
            // The label set below is fixed per method, but the query sent follows input, so
            // callers pass the matching CheckType, here CheckType.Phone.
            this.check = input;
            this.tbxInfomation.Text = "";
            this.tbkInfoType.Text = "手机号码: ";
        }

        //城市信息
        public void ShowWeather(double width, double height, CheckType input)
        {
            this.Detail.Width = width;
            this.Detail.Height = height;
            this.PopUp.IsOpen = true;
            this.Process.IsIndeterminate = false;
            // With CheckType.Weather, submit calls GetWeatherAsync with the typed city name.
            this.check = input;
            this.tbxInfomation.Text = "";
            this.tbkInfoType.Text = "城市名称: ";
        }

        //IP信息
        public void ShowIPInfo(double width, double height, CheckType input)
        {
            this.Detail.Width = width;
            this.Detail.Height = height;
            this.PopUp.IsOpen = true;
            this.Process.IsIndeterminate = false;
            this.check = input;
            this.tbxInfomation.Text = "";
            this.tbkInfoType.Text = "输入IP: ";
        }

        //身份证号码信息
        public void ShowIDInformation(double width, double height, CheckType input)
        {
            this.Detail.Width = width;
            this.Detail.Height = height;
            this.PopUp.IsOpen = true;
            this.Process.IsIndeterminate = false;
            this.check = input;
            this.tbxInfomation.Text = "";
            this.tbkInfoType.Text = "身份证号";
        }

        //返回按键
        private void hlbReturn_Click(object sender, RoutedEventArgs e)
        {
            this.PopUp.IsOpen = false;
            // Unbinding leaves the list box empty when the popup opens again. The list field keeps
            // its old rows until the next reply replaces it.
            this.lbxDetail.ItemsSource = null;
        }

        //提交
        private void hlbSubmit_Click(object sender, RoutedEventArgs e)
        {
            // The indicator spins until a completion handler stops it, either through BindData or
            // in an error branch.
            this.Process.IsIndeterminate = true;
            // Only surrounding whitespace is removed, so an empty string is still sent.
            string input = this.tbxInfomation.Text.Trim();
            // The try covers only starting the call; failures during the request arrive later in
            // e.Error.
            try
            {
                switch (check)
                {
                    case CheckType.ID:
                        client.GetIDInformationAsync(input, Key);
                        break;
                    case CheckType.IP:
                        client.GetIPInfoAsync(input, Key);
                        break;
                    case CheckType.Phone:
                        client.GetPhonePositionAsync(input, Key);
                        break;
                    case CheckType.Weather:
                        client.GetWeatherAsync(input, Key);
                        break;
                    // An unrecognized CheckType sends no request.
                    default:
                        break;
                }
            }
            catch
            {
                MessageBox.Show("发生未知错误");
            }
        }
    }
}
