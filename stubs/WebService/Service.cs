// Stand-in for the program's web service: answers the calls the program makes, in the shape it parses, from what it was sent (kept in memory) and data.json.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebService
{
    /// <summary>
    /// One call: its query, its JSON body (empty when there is none), the raw body, and the
    /// HTTP status to answer with.
    /// </summary>
    public class Request
    {
        public NameValueCollection Query;
        public JObject Body;
        public byte[] Raw;
        public string ContentType;
        public string BaseUrl;
        public string ClientIp;
        public int Status = 200;

        public string Q(string name) => Query[name] ?? string.Empty;

        public string B(string name) => Body[name]?.ToString() ?? string.Empty;
    }

    public class Service
    {
        private class Account
        {
            // The fields the login reply carries: userId, userName, email, sex, avatar, country,
            // birthday, height, weight, shoeSize, waist, deviceId, unitType, registerTime.
            public JObject Info;
            // The MD5 the program sends; the stand-in compares it as it is.
            public string Password;
            public float Spent;
            public HashSet<int> Avatars = new HashSet<int>();
            public HashSet<int> Seen = new HashSet<int>();
            public List<int> Worn = new List<int>();
            public int Title;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<Request, JObject>> routes = new Dictionary<string, Func<Request, JObject>>();
        private readonly object state = new object();
        private readonly JObject data;
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        private readonly Dictionary<string, string> mailCodes = new Dictionary<string, string>();
        private readonly List<JObject> records = new List<JObject>();
        private readonly List<JObject> sessions = new List<JObject>();
        private readonly List<JObject> gameComments = new List<JObject>();
        private readonly Dictionary<string, Dictionary<string, int>> ratings = new Dictionary<string, Dictionary<string, int>>();
        private readonly List<JObject> configurations = new List<JObject>();
        private readonly List<JObject> configComments = new List<JObject>();
        private readonly Dictionary<string, DateTime> activations = new Dictionary<string, DateTime>();
        private readonly HashSet<string> destroyed = new HashSet<string>();
        private readonly Dictionary<int, string> usage = new Dictionary<int, string>();
        private readonly Dictionary<string, long> signatures = new Dictionary<string, long>();
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, List<JObject>> received = new Dictionary<string, List<JObject>>();
        private readonly Random random = new Random();
        private byte[] placeholder;
        private int nextId = 1;

        public Service(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            data = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            Routes();
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        try
                        {
                            Handle(context);
                        }
                        catch (Exception ex)
                        {
                            // A caller that went away (or that the listener turned down) is dropped.
                            Console.WriteLine("Dropped: " + ex.Message);
                        }
                    });
                }
            }) { IsBackground = true }.Start();
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest http = context.Request;
            string path = http.Url.AbsolutePath.Trim('/');
            string type = "application/json; charset=utf-8";
            byte[] reply;
            Request request = new Request { Query = http.QueryString, ContentType = http.ContentType ?? string.Empty, BaseUrl = "http://" + http.Url.Authority, ClientIp = http.RemoteEndPoint?.Address.ToString() };
            try
            {
                using (MemoryStream body = new MemoryStream())
                {
                    http.InputStream.CopyTo(body);
                    request.Raw = body.ToArray();
                }
                string text = Encoding.UTF8.GetString(request.Raw).Trim();
                request.Body = text.StartsWith("{") ? JsonConvert.DeserializeObject<JObject>(text, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }) : new JObject();
                lock (state)
                {
                    Func<Request, JObject> handler;
                    if (http.HttpMethod == "GET" && (path.StartsWith("art/") || path.StartsWith("oss/") || path.StartsWith("download/")))
                    {
                        // Art the service would host is a blank placeholder; uploads are served back,
                        // and the update package of data.json under download/.
                        type = path.StartsWith("art/") ? "image/png" : "application/octet-stream";
                        reply = path.StartsWith("art/") ? Placeholder() : path.StartsWith("download/") ? (path.Substring(9) == (string)data["gateway"]["package"] ? Package() : null) : files.TryGetValue(path.Substring(4), out byte[] file) ? file : null;
                        request.Status = reply == null ? 404 : 200;
                        reply = reply ?? new byte[0];
                    }
                    else if (routes.TryGetValue(path.StartsWith("api/") ? path.Substring(4) : path, out handler))
                    {
                        reply = Encoding.UTF8.GetBytes(handler(request).ToString(Formatting.None));
                    }
                    else
                    {
                        request.Status = 404;
                        reply = Encoding.UTF8.GetBytes(Reply(null, "Not found", 404).ToString(Formatting.None));
                    }
                }
            }
            catch (Exception ex)
            {
                request.Status = 500;
                reply = Encoding.UTF8.GetBytes(Reply(null, ex.Message, 500).ToString(Formatting.None));
            }
            Console.WriteLine(http.HttpMethod + " /" + path + " " + request.Status);
            context.Response.StatusCode = request.Status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        private void Routes()
        {
            // Version checks, device state and reference lists.
            routes["v1/gateway/version"] = r => Reply(new JObject { ["forceVersion"] = data["gateway"]["version"], ["forceUrl"] = PackageUrl(r), ["forceMd5"] = PackageMd5() });
            // A grayscale release is offered only to the receivers data.json names for it.
            routes["v1/gateway/grayscalePermissions"] = r =>
            {
                JToken grayscale = data["gateway"]["grayscale"];
                if (!grayscale["receivers"].Values<string>().Contains(r.Q("receiverSn")))
                {
                    return Reply(new JObject());
                }
                string url = PackageUrl(r);
                string md5 = PackageMd5();
                return Reply(new JObject { ["gatewayVersion"] = grayscale["version"], ["isPush"] = 1, ["incrementalMd5"] = md5, ["downloadIncrementalUrl"] = url, ["intactMd5"] = md5, ["downloadIntactUrl"] = url });
            };
            routes["v1/gateway/whitelist"] = r => Reply(false);
            routes["v1/gateway/destroy"] = r =>
            {
                destroyed.Add(r.B("receiverSn"));
                return Reply(true);
            };
            routes["v1/gateway/snCheck"] = r => Reply(destroyed.Contains(r.Q("receiverSn")));
            routes["v1/gateway/configuration"] = r => Reply(new JArray());
            routes["v1/gateway/newConfiguration"] = r => Reply(new JArray(Enumerable.Reverse(configurations).Select((c, i) => Recommended(c, i + 1))));
            routes["v1/gateway/installationInstructions"] = r => Reply(data["guides"]);
            routes["v1/gateway/deviceMessages"] = r => Reply(new JArray(data["messages"].Select(m => new JObject((JObject)m) { ["detail_image"] = r.BaseUrl + "/art/message_" + m["id"] + ".png" })));
            routes["v1/gateway/emailValidationConfig"] = r => Reply(new JObject { ["ruleValue"] = @"^[^@\s]+@[^@\s]+\.[^@\s]+$" });
            routes["v1/nexus/apkLists"] = r => Reply(new JObject());
            routes["v2/gateway/serverTime"] = r => Reply(Now());
            routes["v2/user/countryList"] = r => Reply(data["countries"]);
            routes["v2/user/shoeSizeList"] = r => Reply(data["shoeSizes"]);

            // Reports the service only takes in.
            foreach (string report in new[] { "v1/gateway/grayscaleFeedback", "v1/gateway/experienceFeedback", "v1/gateway/exceptionCatchUpload", "v1/gateway/buriedEvent", "v1/gateway/updateDevice", "v1/gateway/feedback", "v1/gateway/feedbackShare", "v1/software/deviceInfoUpload", "v2/user/deviceActivation", "v2/user/headsetActivation" })
            {
                routes[report] = r =>
                {
                    if (!received.ContainsKey(report))
                    {
                        received[report] = new List<JObject>();
                    }
                    received[report].Add(r.Body);
                    return Reply(true);
                };
            }
            routes["v1/software/usageRecordUpload"] = r =>
            {
                int id = nextId++;
                usage[id] = r.B("deviceFingerprid");
                return Reply(new JObject { ["Id"] = id, ["deviceId"] = usage[id] });
            };
            routes["v1/software/usageRecordUpdate"] = r => usage.TryGetValue((int?)r.Body["Id"] ?? 0, out string device) && device == r.B("deviceFingerprid") ? Reply(true) : Fail("Usage record not found");
            routes["v2/user/activation"] = r => Reply(new JObject { ["memberId"] = r.B("userId"), ["membershipType"] = "member", ["deviceActivationInfo"] = new JObject { ["activatedTime"] = First("device|" + r.B("deviceType") + "|" + r.B("sn")) } });
            routes["v2/user/armbandActivation"] = r => Reply(new JObject { ["createdAt"] = First("armband|" + r.B("receiverSN")) });
            routes["v2/user/sittingActivation"] = r => Reply(new JObject { ["createdAt"] = First("sitting|" + r.B("receiverSN")) });

            // Accounts: mailed codes, register, login, password, user info, delete.
            routes["v2/user/sendMail"] = r =>
            {
                string code = random.Next(100000, 1000000).ToString();
                mailCodes[r.B("email").ToLowerInvariant()] = code;
                Console.WriteLine("Code mailed to " + r.B("email") + ": " + code);
                return Reply(new JObject { ["code"] = code });
            };
            routes["v2/user/verificationCode"] = r =>
            {
                bool success = mailCodes.TryGetValue(r.B("email").ToLowerInvariant(), out string code) && code == r.B("code");
                return Reply(new JObject { ["success"] = success, ["err_msg"] = success ? "" : "Incorrect verification code" });
            };
            routes["v2/user/checkEmail"] = r => ByName("email", r.B("email")) != null ? Reply(true, "This email is already registered") : Reply(false, "This email is not registered");
            routes["v2/user/register"] = r =>
            {
                if (ByName("userName", r.B("userName")) != null)
                {
                    return Reply(new JObject { ["code"] = 0, ["err_msg"] = "This RENRITRO Name is already taken" });
                }
                if (ByName("email", r.B("email")) != null)
                {
                    return Reply(new JObject { ["code"] = 0, ["err_msg"] = "This email is already registered" });
                }
                string userId = (100000 + nextId++).ToString();
                accounts[userId] = new Account
                {
                    Password = r.B("password"),
                    Info = new JObject { ["userId"] = userId, ["userName"] = r.B("userName"), ["email"] = r.B("email"), ["sex"] = r.Body["gender"], ["avatar"] = r.Body["avatar"], ["country"] = r.Body["country"], ["birthday"] = r.Body["birthday"], ["height"] = r.Body["height"], ["weight"] = r.Body["weight"], ["shoeSize"] = r.Body["shoeSize"], ["waist"] = r.Body["waistline"], ["deviceId"] = r.Body["HWID"], ["unitType"] = r.Body["unitType"], ["registerTime"] = Now() }
                };
                return Reply(new JObject { ["code"] = 1, ["err_msg"] = "" });
            };
            routes["v2/user/login"] = r =>
            {
                Account account = accounts.Values.FirstOrDefault(a => (Is(a, "email", r.B("email")) || Is(a, "userName", r.B("email"))) && a.Password == r.B("password"));
                if (account == null)
                {
                    return Reply(new JObject { ["flag"] = 0 }, "Incorrect email or password");
                }
                JObject user = (JObject)account.Info.DeepClone();
                user["flag"] = 1;
                user["totalPoints"] = Points(account);
                return Reply(user);
            };
            routes["v2/user/changePwd"] = r =>
            {
                Account account = ByName("email", r.B("email"));
                if (account == null)
                {
                    return Reply(new JObject { ["code"] = 0, ["msg"] = "This email is not registered" });
                }
                account.Password = r.B("password");
                return Reply(new JObject { ["code"] = 1, ["msg"] = "Password changed" });
            };
            routes["v2/user/changeInfo"] = r =>
            {
                Account account = Find(r.B("userId"));
                Account named = ByName("userName", r.B("userName"));
                if (account == null || named != null && named != account)
                {
                    return Reply(false, account == null ? "User not found" : "This RENRITRO Name is already taken");
                }
                foreach (string field in new[] { "userName", "sex", "avatar", "birthday", "country", "height", "weight", "shoeSize", "waist", "deviceId", "unitType" })
                {
                    account.Info[field] = r.Body[field];
                }
                return Reply(true);
            };
            routes["v2/user/logout"] = r =>
            {
                // The program calls this to delete the account: the user and their records go.
                if (!accounts.Remove(r.B("userId")))
                {
                    return Reply(false, "User not found");
                }
                records.RemoveAll(x => (string)x["userId"] == r.B("userId"));
                return Reply(true, "Your account has been deleted");
            };
            routes["v1/user/dataMigration"] = r => Reply(Find(r.B("userId")) != null);

            // Game records, statistics and rankings.
            routes["v1/gateway/writerecord"] = r =>
            {
                foreach (JArray list in r.Body.Properties().Select(p => p.Value).OfType<JArray>())
                {
                    sessions.AddRange(list.OfType<JObject>());
                }
                return Reply(true);
            };
            routes["v1/gateway/userGameRecord"] = r => Reply(new JArray(sessions.Where(s => (string)s["SN"] == r.Q("receiverSn")).GroupBy(s => (string)s["game_id"]).Select(g => new JObject { ["game_id"] = g.Key, ["game_name"] = g.Last()["game_name"], ["game_icon"] = r.BaseUrl + "/art/game_" + g.Key + ".png" })));
            routes["v2/game/dataReporting"] = r =>
            {
                Account account = Find(r.B("userId"));
                if (account == null)
                {
                    return Reply(new JObject { ["success"] = false }, "User not found");
                }
                records.Add(r.Body);
                return Reply(new JObject { ["success"] = true, ["totalPoints"] = Points(account) });
            };
            routes["v1/game/statistics"] = r =>
            {
                Account account = Find(r.Q("userId"));
                List<JObject> mine = account != null ? RecordsOf(account).ToList() : records.Where(x => (string)x["deviceId"] == r.Q("deviceId")).ToList();
                return Reply(new JObject
                {
                    ["sessionRecords"] = new JArray(mine.OrderByDescending(Start).Select(x => new JObject { ["time_zone"] = x["timeZone"], ["game_start_time"] = x["gameStartTime"], ["game_id"] = x["gameId"], ["game_name"] = x["gameName"], ["step_count"] = Steps(new[] { x }), ["total_km"] = Km(Steps(new[] { x })).ToString(CultureInfo.InvariantCulture) })),
                    ["gameRecords"] = new JArray(mine.GroupBy(x => (string)x["gameId"]).Select(g => new JObject { ["game_id"] = g.Key, ["game_name"] = g.Last()["gameName"], ["total_steps"] = Steps(g), ["total_km"] = Km(Steps(g)) })),
                    ["globalRecoreds"] = new JArray(mine.GroupBy(x => (string)x["deviceId"]).Select(g => new JObject { ["device_id"] = g.Key, ["total_steps"] = Steps(g), ["total_km"] = Km(Steps(g)) }))
                });
            };
            routes["v2/gateway/rankingBoard"] = r =>
            {
                // Condition 1 ranks today's steps; any other condition ranks all steps.
                DateTime today = Today(r);
                List<KeyValuePair<Account, int>> board = accounts.Values.Select(a => new KeyValuePair<Account, int>(a, Steps(RecordsOf(a).Where(x => r.Q("condition") != "1" || Start(x).Date == today))))
                    .Where(p => p.Value > 0).OrderByDescending(p => p.Value).ToList();
                JObject answer = new JObject { ["rankingDatas"] = new JArray(board.Select((p, i) => RankRow(p.Key, i + 1, p.Value))) };
                Account account = Find(r.Q("userId"));
                if (account != null)
                {
                    int index = board.FindIndex(p => p.Key == account);
                    answer["userInfo"] = RankRow(account, index + 1, index < 0 ? 0 : board[index].Value);
                }
                return Reply(answer);
            };
            routes["v2/gateway/fitnessRankingBord"] = r =>
            {
                // Condition 1 sums the user's records by month, conditions 2 and 3 by day.
                Account account = Find(r.Q("userId"));
                string format = r.Q("condition") == "1" ? "yyyy-MM-01" : "yyyy-MM-dd";
                IEnumerable<IGrouping<string, JObject>> groups = (account == null ? new List<JObject>() : RecordsOf(account)).GroupBy(x => Start(x).ToString(format, CultureInfo.InvariantCulture)).OrderBy(g => g.Key);
                return Reply(new JArray(groups.Select(g => new JObject
                {
                    ["day"] = g.Key,
                    ["month"] = g.Key,
                    ["totalSteps"] = Steps(g),
                    ["hours"] = Math.Round(g.Sum(x => (double?)x["totalMilliseconds"] ?? 0) / 3600000, 4),
                    ["calories"] = Math.Round(Steps(g) * 60 * 1.2 / 1000, 2),
                    ["kilometers"] = Km(Steps(g))
                })));
            };

            // Points, daily tasks, medals, avatars and titles, all earned by steps.
            routes["v2/user/points"] = r => Find(r.Q("userId")) is Account account ? Reply(new JObject { ["totalPoints"] = Points(account) }) : Fail("User not found");
            routes["v2/user/dailyTaskList"] = r =>
            {
                Account account = Find(r.Q("userId"));
                DateTime today = Today(r);
                int steps = account == null ? 0 : Steps(RecordsOf(account).Where(x => Start(x).Date == today));
                JObject answer = new JObject { ["list"] = new JArray(data["dailyTasks"].Select(t => new JObject((JObject)t) { ["currentSteps"] = steps, ["completed"] = steps >= (int)t["targetSteps"] })) };
                if (account != null)
                {
                    answer["totalPoints"] = Points(account);
                }
                return Reply(answer);
            };
            routes["v2/user/medalList"] = r =>
            {
                Account account = Find(r.Q("userId"));
                return Reply(new JArray(data["medals"].Select(t => new JObject
                {
                    ["medalTypeName"] = t["medalTypeName"],
                    ["medalTypeList"] = new JArray(t["medals"].Select(m =>
                    {
                        int id = (int)m["medalId"];
                        bool active = account != null && MedalActive(account, id);
                        return new JObject { ["medalId"] = id, ["medalName"] = m["medalName"], ["medalIcon"] = r.BaseUrl + "/art/medal_" + id + ".png", ["notActivatedIcon"] = r.BaseUrl + "/art/medal_" + id + "_0.png", ["isActive"] = active, ["isWeared"] = active && account.Worn.Contains(id), ["isNew"] = active && !account.Seen.Contains(id) };
                    }))
                })));
            };
            routes["v2/user/activateMedal"] = r =>
            {
                Account account = Find(r.B("userId"));
                if (account == null)
                {
                    return Fail("User not found");
                }
                List<int> ids = r.Body["medalId"]?.Select(t => (int)t).ToList() ?? new List<int>();
                bool status = ids.All(id => MedalActive(account, id));
                if (status)
                {
                    account.Worn = ids;
                }
                return Reply(new JObject { ["status"] = status, ["data"] = new JArray(account.Worn.Select(id => new JObject { ["userId"] = account.Info["userId"], ["medalId"] = id })) }, status ? "success" : "This medal has not been obtained");
            };
            routes["v2/user/updateMedal"] = r =>
            {
                Account account = Find(r.B("userId"));
                if (account == null)
                {
                    return Reply(new JObject { ["code"] = 1 }, "User not found");
                }
                account.Seen.UnionWith(r.Body["medalId"]?.Select(t => (int)t) ?? new int[0]);
                return Reply(new JObject { ["code"] = 0 });
            };
            routes["v2/user/avatarList"] = r =>
            {
                Account account = Find(r.Q("userId"));
                return Reply(new JArray(data["avatars"].Select(v => new JObject { ["avatarId"] = v["avatarId"], ["avatarUrl"] = r.BaseUrl + "/art/avatar_" + v["avatarId"] + ".png", ["isDefault"] = v["isDefault"], ["special"] = v["special"], ["redeemPoints"] = v["redeemPoints"], ["unlocked"] = Unlocked(account, v) })));
            };
            routes["v2/user/unlockAvatar"] = r =>
            {
                Account account = Find(r.B("userId"));
                JToken avatar = data["avatars"].FirstOrDefault(v => (int)v["avatarId"] == ((int?)r.Body["avatarId"] ?? 0));
                if (account == null || avatar == null)
                {
                    return Reply(new JObject { ["status"] = false, ["message"] = "Avatar not found" });
                }
                if (Unlocked(account, avatar))
                {
                    return Reply(new JObject { ["status"] = false, ["exchanged"] = true, ["message"] = "This avatar has been redeemed" });
                }
                float price = (float)avatar["redeemPoints"];
                if ((int)avatar["special"] == 1 || Points(account) < price)
                {
                    return Reply(new JObject { ["status"] = false, ["message"] = (int)avatar["special"] == 1 ? "Obtain the corresponding badge to acquire." : "Insufficient points" });
                }
                account.Spent += price;
                account.Avatars.Add((int)avatar["avatarId"]);
                return Reply(new JObject { ["status"] = true, ["remainingPoints"] = Points(account) });
            };
            routes["v1/level/lists"] = r => Reply(Levels(r.BaseUrl));
            routes["v1/level/getAppellative"] = r => Reply(Find(r.Q("userId")) is Account account ? Title(account, r.BaseUrl) ?? new JObject() : new JObject());
            routes["v1/level/setAppellative"] = r =>
            {
                Account account = Find(r.B("userId"));
                JToken level = data["levels"].FirstOrDefault(l => (int)l["levelId"] == ((int?)r.Body["levelId"] ?? 0));
                if (account == null || level == null || (bool?)r.Body["show"] != false && Steps(RecordsOf(account)) < (int)level["startStepsValue"])
                {
                    return Reply(false, "This title has not been reached");
                }
                account.Title = (bool?)r.Body["show"] == false ? (account.Title == (int)level["levelId"] ? 0 : account.Title) : (int)level["levelId"];
                return Reply(true);
            };

            // Games: catalogue, ratings, comments.
            routes["v1/game/categoryLists"] = r =>
            {
                JArray categories = (JArray)data["games"].DeepClone();
                foreach (JObject game in categories.SelectMany(c => c["lists"]).OfType<JObject>())
                {
                    game["gameIcon"] = r.BaseUrl + "/art/game_" + game["gameId"] + ".png";
                    if (ratings.TryGetValue((string)game["gameId"], out Dictionary<string, int> votes))
                    {
                        game["recommendedValue"] = Math.Round(votes.Values.Average(), 1);
                    }
                }
                return Reply(categories);
            };
            routes["v1/game/recommendedValue"] = r =>
            {
                if (Find(r.B("userId")) == null)
                {
                    return Fail("User not found");
                }
                if (!ratings.ContainsKey(r.B("gameId")))
                {
                    ratings[r.B("gameId")] = new Dictionary<string, int>();
                }
                ratings[r.B("gameId")][r.B("userId")] = (int?)r.Body["recommendedValue"] ?? 0;
                return Reply(true);
            };
            routes["v1/game/comment"] = r =>
            {
                Account account = Find(r.B("userId"));
                if (account == null)
                {
                    return Fail("User not found");
                }
                gameComments.Add(new JObject { ["Id"] = nextId++, ["gameId"] = r.B("gameId"), ["userId"] = r.B("userId"), ["userName"] = account.Info["userName"], ["timeZone"] = r.B("timeZone"), ["comments"] = r.B("comments"), ["commentTime"] = r.B("createTime"), ["ip"] = r.ClientIp });
                return Reply(true);
            };
            routes["v1/game/commentLists"] = r =>
            {
                List<JObject> rows = gameComments.Where(c => (string)c["gameId"] == r.Q("gameId")).Reverse().ToList();
                return Reply(new JObject { ["count"] = rows.Count, ["rows"] = Page(rows.Select(c => new JObject { ["userName"] = c["userName"], ["comments"] = c["comments"] }), r) });
            };

            // Shared configurations and their comments.
            routes["v1/gateway/configurationUpload"] = r =>
            {
                JObject row = new JObject { ["Id"] = nextId++, ["configuration"] = r.Body["configContent"], ["timeZone"] = r.B("timeZone"), ["deviceId"] = r.B("deviceSn"), ["userId"] = r.B("userId"), ["userName"] = r.B("userName"), ["usereceiverSn"] = r.B("receiverSn"), ["deviceType"] = r.Body["deviceType"], ["deviceName"] = r.B("deviceName"), ["gameId"] = r.B("gameId"), ["gameName"] = r.B("gameName"), ["feedbackContent"] = r.B("feedbackContent"), ["feedbackTime"] = r.B("createTime") };
                configurations.Add(row);
                return Reply(row["Id"]);
            };
            routes["v1/gateway/configurationLists"] = r => Reply(new JObject { ["count"] = configurations.Count, ["rows"] = Page(Enumerable.Reverse(configurations), r) });
            routes["v1/gateway/comment"] = r =>
            {
                if (!configurations.Any(c => (int)c["Id"] == ((int?)r.Body["Id"] ?? 0)))
                {
                    return Reply(false, "Configuration not found");
                }
                configComments.Add(new JObject { ["commentId"] = nextId++, ["Id"] = r.Body["Id"], ["timeZone"] = r.B("timeZoneOffSet"), ["commentTime"] = r.B("createDate"), ["userId"] = r.B("userId"), ["deviceId"] = r.B("deviceId"), ["deviceType"] = r.Body["deviceType"], ["commentContent"] = r.B("commentContent"), ["userIp"] = r.ClientIp, ["userName"] = Find(r.B("userId"))?.Info["userName"] });
                return Reply(true);
            };
            routes["v1/gateway/commentLists"] = r =>
            {
                List<JObject> rows = configComments.Where(c => (string)c["Id"] == r.Q("Id")).Reverse().ToList();
                return Reply(new JObject { ["count"] = rows.Count, ["rows"] = Page(rows, r) });
            };

            // Uploads: a signed form post, as to an object store, served back under oss/<key>.
            routes["v1/upload/authorization"] = r =>
            {
                long expire = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600;
                string signature = Guid.NewGuid().ToString("N");
                signatures[signature] = expire;
                return Reply(new JObject { ["accessid"] = "stand-in", ["host"] = r.BaseUrl + "/oss", ["policy"] = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"expiration\":" + expire + "}")), ["signature"] = signature, ["expire"] = expire, ["callback"] = "" });
            };
            routes["oss"] = r =>
            {
                Dictionary<string, string> form = Multipart(r);
                // A real object store checks a signed form post by recomputing the signature over
                // the posted policy with the secret key behind the access id, and it enforces the
                // policy's conditions. This stub ignores the policy and the access id. It only
                // looks the signature up among the random tokens handed out by
                // v1/upload/authorization, and it refuses a token whose recorded expiry has
                // passed.
                if (!form.TryGetValue("Signature", out string signature) || !signatures.TryGetValue(signature, out long expire) || expire < DateTimeOffset.UtcNow.ToUnixTimeSeconds() || !form.ContainsKey("key") || !form.ContainsKey("file"))
                {
                    r.Status = 403;
                    return Fail("Upload refused");
                }
                files[form["key"]] = Encoding.GetEncoding(28591).GetBytes(form["file"]);
                return Reply(true);
            };
        }

        private static JObject Reply(object data, string msg = "success", int code = 20000)
        {
            return new JObject { ["code"] = code, ["msg"] = msg, ["data"] = data == null ? null : data as JToken ?? JToken.FromObject(data) };
        }

        private static JObject Fail(string msg)
        {
            return Reply(null, msg, 40000);
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Today in the time zone the call names ("+08:00"), else in this machine's.
        /// </summary>
        private static DateTime Today(Request r)
        {
            return TimeSpan.TryParse(r.Q("timeZone").TrimStart('+'), CultureInfo.InvariantCulture, out TimeSpan offset) ? DateTime.UtcNow.Add(offset).Date : DateTime.Now.Date;
        }

        private static DateTime Start(JObject record)
        {
            return DateTime.TryParse((string)record["gameStartTime"], CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime start) ? start : DateTime.MinValue;
        }

        private static int Steps(IEnumerable<JObject> list)
        {
            return list.Sum(x => (int?)x["stepCount"] ?? 0);
        }

        private static double Km(int steps)
        {
            return Math.Round(steps * 0.7 / 1000, 3);
        }

        private static JArray Page(IEnumerable<JObject> rows, Request r)
        {
            int page = int.TryParse(r.Q("page"), out page) && page > 0 ? page : 1;
            int size = int.TryParse(r.Q("size"), out size) && size > 0 ? size : 2000;
            return new JArray(rows.Skip((page - 1) * size).Take(size));
        }

        private string First(string key)
        {
            if (!activations.ContainsKey(key))
            {
                activations[key] = DateTime.Now;
            }
            return activations[key].ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private Account Find(string userId)
        {
            return accounts.TryGetValue(userId ?? string.Empty, out Account account) ? account : null;
        }

        private static bool Is(Account account, string field, string value)
        {
            return value.Length > 0 && string.Equals((string)account.Info[field], value, StringComparison.OrdinalIgnoreCase);
        }

        private Account ByName(string field, string value)
        {
            return accounts.Values.FirstOrDefault(a => Is(a, field, value));
        }

        private IEnumerable<JObject> RecordsOf(Account account)
        {
            return records.Where(x => (string)x["userId"] == (string)account.Info["userId"]);
        }

        /// <summary>
        /// Points are those of the daily tasks met on each day with records, less those spent on
        /// avatars.
        /// </summary>
        private float Points(Account account)
        {
            float earned = RecordsOf(account).GroupBy(x => Start(x).Date).Sum(g => data["dailyTasks"].Where(t => Steps(g) >= (int)t["targetSteps"]).Sum(t => (int)t["points"]));
            return earned - account.Spent;
        }

        private bool MedalActive(Account account, int medalId)
        {
            JToken medal = data["medals"].SelectMany(t => t["medals"]).FirstOrDefault(m => (int)m["medalId"] == medalId);
            return medal != null && Steps(RecordsOf(account)) >= (int)medal["steps"];
        }

        private bool Unlocked(Account account, JToken avatar)
        {
            return (bool)avatar["isDefault"] || account != null && (account.Avatars.Contains((int)avatar["avatarId"]) || avatar["medalId"] != null && MedalActive(account, (int)avatar["medalId"]));
        }

        private JArray Levels(string baseUrl)
        {
            return new JArray(data["levels"].Select(l => new JObject((JObject)l) { ["levelIcon"] = baseUrl + "/art/level_" + l["levelId"] + ".png" }));
        }

        /// <summary>
        /// The title the user chose, else the level their steps reached; null below the first.
        /// </summary>
        private JObject Title(Account account, string baseUrl)
        {
            int steps = Steps(RecordsOf(account));
            return Levels(baseUrl).OfType<JObject>().LastOrDefault(l => account.Title != 0 ? (int)l["levelId"] == account.Title : steps >= (int)l["startStepsValue"]);
        }

        private JObject RankRow(Account account, int index, int steps)
        {
            JObject title = Title(account, string.Empty);
            return new JObject
            {
                ["index"] = index.ToString(),
                ["userId"] = account.Info["userId"],
                ["userName"] = account.Info["userName"],
                ["avatar"] = account.Info["avatar"]?.ToString(),
                ["levelId"] = title?["levelId"] ?? 0,
                ["levelName"] = title?["levelName"] ?? "",
                ["deviceName"] = RecordsOf(account).LastOrDefault()?["deviceName"] ?? "",
                ["totalSteps"] = steps.ToString()
            };
        }

        /// <summary>
        /// The fields of a multipart form, each as Latin-1 text so a file's bytes come back whole.
        /// </summary>
        private static Dictionary<string, string> Multipart(Request r)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            int at = r.ContentType.IndexOf("boundary=", StringComparison.Ordinal);
            if (at < 0)
            {
                return form;
            }
            string body = Encoding.GetEncoding(28591).GetString(r.Raw);
            foreach (string part in body.Split(new[] { "--" + r.ContentType.Substring(at + 9) }, StringSplitOptions.None))
            {
                int head = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                int name = part.IndexOf("name=\"", StringComparison.Ordinal);
                if (head < 0 || name < 0 || name > head)
                {
                    continue;
                }
                string value = part.Substring(head + 4);
                form[part.Substring(name + 6, part.IndexOf('"', name + 6) - name - 6)] = value.EndsWith("\r\n") ? value.Substring(0, value.Length - 2) : value;
            }
            return form;
        }

        /// <summary>
        /// An uploaded configuration as a recommended one for its game: the settings the program
        /// follows, under the names it reads them by (the C2 blocks from the upload's C2 options,
        /// the other devices' from its Other ones, each controller's block by the controller it was
        /// set for).
        /// </summary>
        private static JObject Recommended(JObject row, int no)
        {
            JToken share = row["configuration"];
            JToken game = (int?)share["Type"] == 1 ? share["CustomGame"] : share["SteamGame"];
            JToken c2 = game["ControllerOptions"], other = game["OtherControllerOptions"], sitting = game["Sitting"], haptic = game["HapticC2"], otherHaptic = game["OtherHaptic"];
            JArray hubs = sitting["VehicleHubList"] as JArray;
            Func<int, JObject> hub = i => hubs?.Count > i ? new JObject { ["vehicleSpeed"] = hubs[i]["VehicleSpeed"], ["roadRoughnessSimulation"] = hubs[i]["RRSimulation"] } : new JObject();
            JObject answer = new JObject
            {
                ["No"] = no,
                ["ID"] = row["gameId"],
                ["Name"] = row["gameName"],
                ["c2controllerSetting"] = new JObject { ["walkingSpeed"] = c2["Motion_Mapping_Speed"], ["walkingAccuracy"] = c2["Forward_Sensitivity"], ["cruiseMode"] = c2["CCS_Fun"], ["cruiseSpeed"] = c2["CruiseSpeed"], ["sprintThreshold"] = c2["SprintThreshold"], ["jumpThreshold"] = c2["JumpThreshold"], ["leftHandedMode"] = c2["LeftHandedMode"], ["originalTrackpadOrJoystick"] = c2["OrlginalTrackpad"], ["sprintMode"] = c2["SprintMode"], ["jumpMode"] = c2["JumpMode"], ["sensorSensitivity"] = c2["SensorSensitivity"] },
                ["otherControllerSetting"] = new JObject
                {
                    ["otherLeftHandedMode"] = other["LeftHandedMode"], ["otherOriginalTrackpadOrJoystick"] = other["OrlginalTrackpad"], ["mappingSpeed"] = other["Motion_Mapping_Speed"], ["walkingTriggerSensitivity"] = other["Forward_Sensitivity"], ["otherSprintMode"] = other["SprintMode"], ["otherSprintThreshold"] = other["SprintThreshold"], ["otherJumpThreshold"] = other["JumpThreshold"], ["otherSensorSensitivity"] = (int)Math.Round((float)other["SensorSensitivity"]), ["otherJumpMode"] = other["JumpMode"],
                    ["lateralOptions"] = new JObject { ["lateralMovement"] = other["Lateral_Fun"], ["lateralTriggerSensitivity"] = other["Lateral_Sensitivity"] },
                    ["backwardMovementOptions"] = new JObject { ["backwardMovement"] = other["Back_Fun"], ["backwardTriggerSensitivity"] = other["Back_Sensitivity"] },
                    ["cruiseMovementOptions"] = new JObject { ["cruiseMovement"] = other["CCS_Fun"], ["cruiseTriggerSensitivity"] = other["CCS_Sensitivity"] }
                },
                ["sittingSetting"] = new JObject { ["vehicleHub"] = sitting["VRCharSwitch"], ["vehicleMode"] = sitting["VRCharSitting"], ["quickDriveMode"] = sitting["QuickDrive"], ["autoOptions"] = hub(0), ["mountsOptions"] = hub(1), ["aircraftOptions"] = hub(2), ["heavyVehiclesOptions"] = hub(3) },
                ["hapticsSetting"] = new JObject { ["hapticModuleVibration"] = haptic["Haptic_Moudle_Enable"], ["triggerByControllerVibration"] = haptic["Haptic_Module_by_VR_Controller_Level"], ["triggerBySteps"] = haptic["Haptic_Module_by_Walk_Level"] },
                ["otherHapticsSetting"] = new JObject { ["hapticModuleVibration"] = otherHaptic["Haptic_Moudle_Enable"], ["triggerByControllerVibration"] = otherHaptic["Haptic_Module_by_VR_Controller_Level"], ["triggerByLateralMovement"] = otherHaptic["Haptic_Module_by_Lateral_Level"], ["triggerByBackwardMovement"] = otherHaptic["Haptic_Module_by_Backward_Level"], ["triggerByCruiseMovement"] = otherHaptic["Haptic_Module_by_Cruise_Level"] },
                ["RENRITRO_Config_OpenVR"] = OpenVR(game["GlobalConfig"])
            };
            foreach (JToken config in game["Global_Data_List"] as JArray ?? new JArray())
            {
                string controller = (string)config["Devices"]?["DetectedController"];
                answer["RENRITRO_Config_" + (controller == "Meta Touch Controllers" ? "Meta" : controller == "Vive Controllers" ? "Vive" : controller == "Index Controllers" ? "Index" : "No")] = OpenVR(config);
            }
            return answer;
        }

        private static JObject OpenVR(JToken config)
        {
            return new JObject { ["Devices"] = config["Devices"], ["Exist"] = true, ["Mapping_Controller"] = config["Mapping_Controller"], ["Direction_Source"] = config["Direction_Datum"], ["Walk_Source"] = config["Control_MethodTwo"], ["Run_Source"] = config["Sprint_Source"], ["Walk_Speed_Type"] = config["Walk_Speed_Type"], ["Jump_Source"] = config["Jump_Source"], ["Dead_Zone"] = config["Dead_Zone"], ["Active_Zone"] = config["Active_Zone"], ["Curve"] = config["Curve"], ["Max_Speed_In_Game"] = config["Max_Speed_in_Game"] };
        }

        /// <summary>
        /// The update package named in data.json, a file beside the stand-in.
        /// </summary>
        private byte[] Package()
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)data["gateway"]["package"]));
        }

        /// <summary>
        /// Where the stand-in serves the package, and its MD5, as the version checks name them.
        /// </summary>
        private string PackageUrl(Request r) => r.BaseUrl + "/download/" + data["gateway"]["package"];

        private string PackageMd5() => string.Concat(MD5.Create().ComputeHash(Package()).Select(b => b.ToString("x2")));

        private byte[] Placeholder()
        {
            if (placeholder == null)
            {
                using (Bitmap bitmap = new Bitmap(64, 64))
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    placeholder = stream.ToArray();
                }
            }
            return placeholder;
        }
    }
}
