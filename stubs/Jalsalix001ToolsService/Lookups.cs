// Stand-in for the Jalsalix001ToolsService lookups: ID card, phone number, IP address and weather,
// each worked out from its input with the small tables below.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Wellavan.Jalsalix001ToolsService;

namespace Jalsalix001ToolsService
{
    public partial class ToolsService
    {
        private static readonly Dictionary<string, string> Areas = new Dictionary<string, string>
        {
            { "110101", "北京市东城区" },
            { "310101", "上海市黄浦区" },
            { "440106", "广东省广州市天河区" },
            { "440305", "广东省深圳市南山区" },
            { "330106", "浙江省杭州市西湖区" },
            { "510104", "四川省成都市锦江区" },
        };

        // First seven digits: city, card type, area code, zip code.
        private static readonly Dictionary<string, string[]> PhonePrefixes = new Dictionary<string, string[]>
        {
            { "1380013", new[] { "北京", "移动全球通卡", "010", "100000" } },
            { "1391234", new[] { "上海", "移动全球通卡", "021", "200000" } },
            { "1300200", new[] { "广东 广州", "联通如意通卡", "020", "510000" } },
            { "1890755", new[] { "广东 深圳", "电信天翼卡", "0755", "518000" } },
            { "1500571", new[] { "浙江 杭州", "移动动感地带卡", "0571", "310000" } },
        };

        private static readonly string[] Fortunes = { "吉", "凶", "半吉半凶" };
        private static readonly string[] FortuneDetails =
        {
            "大展鸿图，信用得固，名利双收，可获成功",
            "风雨飘摇，多灾多难，宜守不宜进",
            "吉凶参半，先苦后甜，须坚守本分",
        };
        private static readonly string[] Elements = { "金", "木", "水", "火", "土" };
        private static readonly string[] Personalities = { "稳重踏实，做事有条理", "热情开朗，善于交际", "聪明机敏，富有创意", "温和谦逊，重情重义" };

        // First address of a range, last address of it, place.
        private static readonly string[][] IPRanges =
        {
            new[] { "127.0.0.0", "127.255.255.255", "本机回环地址" },
            new[] { "10.0.0.0", "10.255.255.255", "局域网内部地址" },
            new[] { "172.16.0.0", "172.31.255.255", "局域网内部地址" },
            new[] { "192.168.0.0", "192.168.255.255", "局域网内部地址" },
            new[] { "61.135.0.0", "61.135.255.255", "北京市 联通" },
            new[] { "202.96.128.0", "202.96.191.255", "广东省广州市 电信" },
            new[] { "218.1.0.0", "218.1.255.255", "上海市 电信" },
        };

        // Now: condition, °C, humidity, wind; today and tomorrow: high, low, condition.
        private static readonly Dictionary<string, string[]> Cities = new Dictionary<string, string[]>
        {
            { "北京", new[] { "晴", "26", "湿度：35%", "风向：北风，风速：3 级", "29", "17", "晴", "27", "16", "多云" } },
            { "上海", new[] { "多云", "24", "湿度：68%", "风向：东南风，风速：2 级", "26", "20", "多云", "25", "19", "小雨" } },
            { "广州", new[] { "小雨", "28", "湿度：82%", "风向：南风，风速：2 级", "31", "25", "阵雨", "32", "26", "雷阵雨" } },
        };

        // An 18-character resident ID whose last character is its check digit (ISO 7064 MOD 11-2).
        public IDInfo GetIDInformation(string ID, string Key)
        {
            if (ID == null || !Regex.IsMatch(ID, "^[0-9]{17}[0-9Xx]$"))
            {
                return null;
            }
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = Enumerable.Range(0, 17).Sum(i => (ID[i] - '0') * weights[i]);
            if ("10X98765432"[sum % 11] != char.ToUpper(ID[17]))
            {
                return null;
            }
            string area;
            return new IDInfo
            {
                Sex = (ID[16] - '0') % 2 == 1 ? "男" : "女",
                Birthday = ID.Substring(6, 4) + "年" + ID.Substring(10, 2) + "月" + ID.Substring(12, 2) + "日",
                City = Areas.TryGetValue(ID.Substring(0, 6), out area) ? area : "未知地区",
            };
        }

        public PhoneNumInfo GetPhonePosition(string phoneNum, string Key)
        {
            if (phoneNum == null || !Regex.IsMatch(phoneNum, "^1[0-9]{10}$"))
            {
                return null;
            }
            string[] row;
            if (!PhonePrefixes.TryGetValue(phoneNum.Substring(0, 7), out row))
            {
                row = new[] { "未知", "未知", "未知", "未知" };
            }
            // The number's fortune: its last four digits over 80, and its digit sum.
            int fortune = int.Parse(phoneNum.Substring(7)) % 80 % 3;
            int digitSum = phoneNum.Sum(c => c - '0');
            return new PhoneNumInfo
            {
                CityName = row[0],
                NumType = row[1],
                AreaCode = row[2],
                ZipCode = row[3],
                Lucky = Fortunes[fortune],
                FiveType = Elements[digitSum % 5],
                Personality = Personalities[(phoneNum[10] - '0') % 4],
                LuckyDetail = FortuneDetails[fortune],
            };
        }

        public string GetIPInfo(string IPAddr, string Key)
        {
            long address = ToNumber(IPAddr);
            if (address < 0)
            {
                return "这不是一个IP地址";
            }
            string[] range = IPRanges.FirstOrDefault(r => ToNumber(r[0]) <= address && address <= ToNumber(r[1]));
            return range == null ? "未知地区" : range[2];
        }

        public Weather GetWeather(string CityName, string Key)
        {
            string[] row;
            XElement weather = new XElement("weather");
            if (CityName == null || !Cities.TryGetValue(CityName, out row))
            {
                weather.Add(new XElement("problem_cause", new XAttribute("data", "")));
            }
            else
            {
                weather.Add(
                    new XElement("forecast_information", Data("city", CityName)),
                    new XElement("current_conditions", Data("condition", row[0]), Data("temp_c", row[1]), Data("humidity", row[2]), Data("wind_condition", row[3])),
                    new XElement("forecast_conditions", Data("day_of_week", "今天"), Data("high", row[4]), Data("low", row[5]), Data("condition", row[6])),
                    new XElement("forecast_conditions", Data("day_of_week", "明天"), Data("high", row[7]), Data("low", row[8]), Data("condition", row[9])));
            }
            return new Weather { XMLContent = new XElement("xml_api_reply", new XAttribute("version", "1"), weather).ToString() };
        }

        private static XElement Data(string name, string value)
        {
            return new XElement(name, new XAttribute("data", value));
        }

        // A dotted IPv4 address as a number, else -1.
        private static long ToNumber(string ip)
        {
            if (ip == null || !Regex.IsMatch(ip, @"^\d{1,3}(\.\d{1,3}){3}$"))
            {
                return -1;
            }
            long number = 0;
            foreach (string part in ip.Split('.'))
            {
                int value = int.Parse(part);
                if (value > 255)
                {
                    return -1;
                }
                number = number * 256 + value;
            }
            return number;
        }
    }
}
