/*
 * Wraps the account calls to the V2 server: login, logout, password change, verification-code
 * check, profile change, server time and device activation. Each method creates an HttpWebRequest
 * for Server_V2_url plus a path and, except for the server-time GET, writes a UTF-8 JSON body. It
 * parses the reply into a JObject and treats a top-level "code" of 20000 as success before reading
 * "data". Callers get a bool plus out values; login, logout and profile change also rewrite shared
 * static state in UserManager, WalkManager and the config writers. Exceptions are written to the
 * console and the WebApi log and become a false return, or for server time are only logged.
 */
using IxviLio.User;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace IxviLio
{
   public partial class Web_Service_Api { 
		/// <summary>
		/// Returns true whenever the server answers code 20000, even when data.flag is not 1, so
		/// callers must read flag to know whether the login took effect. Only flag 1 replaces
		/// UserManager.userInfo and reloads the derived state. If the code is not 20000 or an
		/// exception is caught, the result is false with flag 0.
		/// </summary>
		public static bool Interface_Gateway_V2_Login_Post(string userName, string password, string clientIp, out int flag, out string msg, int timeout = 30000)
		{
			// msg is assigned first so every exit leaves it set, but flag is assigned on each exit
			// branch separately.
			msg = string.Empty;
			try
			{
				 Console.WriteLine(" Interface_Gateway_V2_Login_Post 开始时间" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/login");
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = timeout;
				// The shared cookieContainer stores cookies the server sets on this reply and
				// sends them on later requests that use the same container, such as the
				// verification-code call.
				httpWebRequest.CookieContainer = cookieContainer;
				// The body carries ComUtility.MD5Encrypt(password), not the plain text. The plain
				// value is the one stored in userInfo.password further down.
				string s = JsonConvert.SerializeObject(new
				{
					email = userName,
					password = ComUtility.MD5Encrypt(password),
					clientIp = clientIp
				});
				byte[] bytes = Encoding.UTF8.GetBytes(s);
				// The body must be written to the request stream before GetResponse, which sends
				// the request and waits for the reply until the timeout in milliseconds.
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
					stream.Close();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
					JObject jObject = JObject.Parse(streamReader.ReadToEnd());
					streamReader.Close();
					try
					{
						// A missing or non-numeric "code" throws here. The catch below then
						// returns false with flag 0.
						if (int.Parse(jObject["code"].ToString()) == 20000)
						{
							flag = Convert.ToInt32(jObject["data"]["flag"]);
							msg = jObject["msg"].ToString();
							if (flag == 1)
							{
								// The old lastTotalPoints and userId are read before userInfo is
								// replaced. The points carry over into the new model, and the old
								// id lets the avatar reset below detect a change of account.
								float lastTotalPoints = 0f;
								if (UserManager.userInfo != null)
								{
									lastTotalPoints = UserManager.userInfo.lastTotalPoints;
								}
								string userId = UserManager.userInfo?.userId;
								UserManager.userInfo = new UserInfoModel2();
								UserManager.userInfo.lastTotalPoints = lastTotalPoints;
								UserManager.userInfo.userName = jObject["data"]["userName"].ToString();
								UserManager.userInfo.email = jObject["data"]["email"].ToString();
								UserManager.userInfo.userId = jObject["data"]["userId"].ToString();
								UserManager.userInfo.IsLogin = true;
								UserManager.userInfo.password = password;
								// sex becomes -1 when absent, empty or the empty object "{}", and
								// is converted to int otherwise. A non-numeric value throws, so
								// the method returns false with flag 0.
								UserManager.userInfo.gender = ((jObject["data"]["sex"] == null || jObject["data"]["sex"].ToString().Length <= 0 || jObject["data"]["sex"].ToString() == "{}") ? (-1) : Convert.ToInt32(jObject["data"]["sex"]));
								UserManager.userInfo.avatar = ((jObject["data"]["avatar"] == null || jObject["data"]["avatar"].ToString().Length <= 0) ? 0 : Convert.ToInt32(jObject["data"]["avatar"]));
								// Only a missing key gives string.Empty for these text fields; any
								// present value is stored as its ToString text.
								UserManager.userInfo.country = ((jObject["data"]["country"] == null) ? string.Empty : jObject["data"]["country"].ToString());
								UserManager.userInfo.birthday = ((jObject["data"]["birthday"] == null) ? string.Empty : jObject["data"]["birthday"].ToString());
								UserManager.userInfo.height = ((jObject["data"]["height"] == null) ? string.Empty : jObject["data"]["height"].ToString());
								UserManager.userInfo.weight = ((jObject["data"]["weight"] == null) ? string.Empty : jObject["data"]["weight"].ToString());
								UserManager.userInfo.shoeSize = ((jObject["data"]["shoeSize"] == null) ? string.Empty : jObject["data"]["shoeSize"].ToString());
								UserManager.userInfo.waistline = ((jObject["data"]["waist"] == null) ? string.Empty : jObject["data"]["waist"].ToString());
								UserManager.userInfo.deviceId = ((jObject["data"]["deviceId"] == null) ? string.Empty : jObject["data"]["deviceId"].ToString());
								// A missing totalPoints gives 0; otherwise its text is converted
								// with Convert.ToSingle.
								UserManager.userInfo.totalPoints = ((jObject["data"]["totalPoints"] == null) ? 0f : Convert.ToSingle(jObject["data"]["totalPoints"].ToString()));
								try
								{
									// unitType has its own try, so an unparsable value leaves the
									// field as the new model had it instead of failing the login.
									// A missing key or "{}" gives 0.
									UserManager.userInfo.unitType = ((jObject["data"]["unitType"] == null || jObject["data"]["unitType"].ToString() == "{}") ? 0 : Convert.ToInt32(jObject["data"]["unitType"].ToString()));
								}
								catch (Exception)
								{
								}
								// Unlike the other text fields, registerTime stays null rather
								// than empty when the key is missing.
								UserManager.userInfo.registerTime = ((jObject["data"]["registerTime"] == null) ? null : jObject["data"]["registerTime"].ToString());
								// Adding the id to DataMigrationUserId and saving it run under
								// SystemInfo.objDataMigration, so other code taking that lock
								// never sees the list changed but not yet written.
								lock (SystemInfo.objDataMigration)
								{
									SystemInfo.DataMigrationUserId.Add(UserManager.userInfo.userId);
									Configs.DataMigrationWrite();
								}
								GetApiInfoManager.get_RankingBoard_Time_1 = DateTime.Now.AddDays(-1.0);
								// When the new id differs from the previous one (which is null on
								// a first login), every non-default avatar is marked locked and
								// get_Avatar_List is cleared. Unlock flags of the previous account
								// therefore do not remain on the shared list.
								if (userId != UserManager.userInfo.userId && UserManager.AvatarList != null && Enumerable.Count(UserManager.AvatarList) > 0)
								{
									for (int i = 0; i < Enumerable.Count(UserManager.AvatarList); i++)
									{
										if (!UserManager.AvatarList[i].isDefault)
										{
											UserManager.AvatarList[i].unlocked = false;
										}
									}
									UserManager.get_Avatar_List = false;
								}
								// userInfo is saved only after all fields and the avatar reset are
								// set.
								Configs.UserInfoWrite();
								// The login returns only after these four Get_SerStatistics calls
								// have finished.
								WalkManager.userStatistics_TODAY = GetApiInfoManager.Get_SerStatistics_TODAY();
								WalkManager.userStatistics_MONTH = GetApiInfoManager.Get_SerStatistics_MONTH();
								WalkManager.userStatistics_YEAR = GetApiInfoManager.Get_SerStatistics_YEAR();
								WalkManager.userStatistics_TOTAL = GetApiInfoManager.Get_SerStatistics_TOTAL();
								GetApiInfoManager.get_Syn_Data_Time = DateTime.Now.AddDays(1.0);
							}
							 Console.WriteLine(" Interface_Gateway_V2_Login_Post 结束时间" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
							return true;
						}
					}
					catch (Exception ex)
					{
						 Console.WriteLine("Interface_Gateway_V2_Login_Post err" + ex.Message);
						ComUtility.Gateway_Log.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_Login_Post Error:\r\n" + ex.ToString());
						flag = 0;
						return false;
					}
				}
				// Reached when the reply parses but its code is not 20000: flag 0, false, and msg
				// still empty.
				flag = 0;
				return false;
			}
			catch (Exception ex)
			{
				 Console.WriteLine("Interface_Gateway_V2_Login_Post err" + ex.Message);
				ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_Login_Post Error:\r\n" + ex.ToString());
				flag = 0;
				return false;
			}
		}
		/// <summary>
		/// Posts the current userId and the hashed device id. On code 20000 with data true it drops
		/// the signed-in user, clears the per-user caches in memory and through the config writers,
		/// and returns true. UserManager.userInfo must be set beforehand, or building the body
		/// throws and the method returns false.
		/// </summary>
		public static bool Interface_Gateway_V2_Logout_Post(string email, out string msg)
		{
			msg = string.Empty;
			try
			{
				 Console.WriteLine(" Interface_Gateway_V2_Logout_Post  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/logout");
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = 30000;
				string s = JsonConvert.SerializeObject(new
				{
					userId = UserManager.userInfo.userId,
					deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId())
				});
				byte[] bytes = Encoding.UTF8.GetBytes(s);
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
					stream.Close();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
					JObject jObject = JObject.Parse(streamReader.ReadToEnd());
					streamReader.Close();
					try
					{
						// Both the code and a true data value are needed. A false data value skips
						// to the msg copy below; a non-boolean one throws into the catch.
						if (int.Parse(jObject["code"].ToString()) == 20000 && Convert.ToBoolean(jObject["data"]))
						{
							msg = jObject["msg"].ToString();
							// The old id is kept before userInfo is replaced, because the
							// game-record cleanup at the end removes records by that id.
							string userid = UserManager.userInfo.userId;
							UserManager.userInfo = new UserInfoModel2();
							WalkManager.UploadedGameRecordList = new List<GameRecordModel>();
							WalkManager.userStatistics_TODAY = new UserStatisticsModel();
							WalkManager.userStatistics_MONTH = new UserStatisticsModel();
							WalkManager.userStatistics_YEAR = new UserStatisticsModel();
							WalkManager.userStatistics_TOTAL = new UserStatisticsModel();
							// Unlike the lists around it, GameRecordList is kept and is only
							// created when null. Its entries for the old user are removed at the
							// end instead.
							WalkManager.GameRecordList = WalkManager.GameRecordList ?? new List<GameRecordModel>();
							Configs.UserLeaderboardWrite();
							Configs.UploadedGameRecordWrite();
							Configs.C2GameRecordInfoWrite();
							UserManager.fitnessRankingBord_1 = new List<FitnessRankingBordModel>();
							UserManager.fitnessRankingBord_2 = new List<FitnessRankingBordModel>();
							UserManager.fitnessRankingBord_3 = new List<FitnessRankingBordModel>();
							// FitnessRankingBordInfoWrite is called with 1, 2 and 3 after the
							// matching fitnessRankingBord_1 to _3 lists are emptied, and
							// RankingBoardInfoWrite(1) after rankingBoardModel_1 is reset. Each
							// reset must come before its write.
							UserManager.FitnessRankingBordInfoWrite(1);
							UserManager.FitnessRankingBordInfoWrite(2);
							UserManager.FitnessRankingBordInfoWrite(3);
							UserManager.rankingBoardModel_1 = new RankingBoardModel();
							UserManager.RankingBoardInfoWrite(1);
							// Daily tasks and medals are kept for the next login, but their
							// per-user flags are cleared: every task becomes not completed, and
							// every medal inactive and not worn.
							if (UserManager.dailyTaskList != null && Enumerable.Count(UserManager.dailyTaskList) > 0)
							{
								for (int i = 0; i < Enumerable.Count(UserManager.dailyTaskList); i++)
								{
									UserManager.dailyTaskList[i].completed = false;
								}
							}
							if (UserManager.medalList != null && Enumerable.Count(UserManager.medalList) > 0)
							{
								for (int j = 0; j < Enumerable.Count(UserManager.medalList); j++)
								{
									if (UserManager.medalList[j].medalTypeList != null && Enumerable.Count(UserManager.medalList[j].medalTypeList) > 0)
									{
										for (int k = 0; k < Enumerable.Count(UserManager.medalList[j].medalTypeList); k++)
										{
											UserManager.medalList[j].medalTypeList[k].isActive = false;
											UserManager.medalList[j].medalTypeList[k].isWeared = false;
										}
									}
								}
							}
							 Console.WriteLine(" Interface_Gateway_V2_Logout_Post  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
							// The cleanup has its own try whose catch still returns true, because
							// the logout has already succeeded on the server and in memory.
							// C2GameRecordInfoWrite runs a second time only when RemoveAll removed
							// at least one record of the old id.
							try
							{
								if (WalkManager.GameRecordList != null && Enumerable.Count(WalkManager.GameRecordList) > 0 && WalkManager.GameRecordList.RemoveAll((GameRecordModel a) => a.userId == userid) > 0)
								{
									Configs.C2GameRecordInfoWrite();
								}
								return true;
							}
							catch (Exception)
							{
								return true;
							}
						}
						// For any other code, or data false, the server's msg is passed out and
						// the method ends with false.
						if (jObject["msg"] != null)
						{
							msg = jObject["msg"].ToString();
						}
					}
					catch (Exception ex)
					{
						 Console.WriteLine("Interface_Gateway_V2_Logout_Post err" + ex.Message);
						ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_Logout_Post Error:\r\n" + ex.ToString());
						return false;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				 Console.WriteLine("Interface_Gateway_V2_Logout_Post err" + ex.Message);
				ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_Logout_Post Error:\r\n" + ex.ToString());
				return false;
			}
		}
		/// <summary>
		/// Returns true on an outer code 20000 and passes out the nested data.code and data.msg, so
		/// callers must read data for the server's verdict. data starts at 0 and msg empty. The
		/// password is hashed the same way as at login.
		/// </summary>
		public static bool Interface_Gateway_V2_ChangePwd_Post(string email, string password, out int data, out string msg)
		{
			msg = string.Empty;
			data = 0;
			try
			{
				 Console.WriteLine(" Interface_Gateway_V2_ChangePwd_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/changePwd");
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = 30000;
				string s = JsonConvert.SerializeObject(new
				{
					email = email,
					password = ComUtility.MD5Encrypt(password)
				});
				byte[] bytes = Encoding.UTF8.GetBytes(s);
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
					stream.Close();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
					JObject jObject = JObject.Parse(streamReader.ReadToEnd());
					streamReader.Close();
					try
					{
						if (int.Parse(jObject["code"].ToString()) == 20000)
						{
							data = int.Parse(jObject["data"]["code"].ToString());
							msg = jObject["data"]["msg"].ToString();
							 Console.WriteLine(" Interface_Gateway_V2_ChangePwd_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
							return true;
						}
					}
					catch (Exception ex)
					{
						 Console.WriteLine("Interface_Gateway_V2_ChangePwd_Post err" + ex.Message);
						ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_ChangePwd_Post Error:\r\n" + ex.ToString());
						return false;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				 Console.WriteLine("Interface_Gateway_V2_ChangePwd_Post err" + ex.Message);
				ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_ChangePwd_Post Error:\r\n" + ex.ToString());
				return false;
			}
		}
		/// <summary>
		/// True means only that the call got code 20000; success carries whether the code was
		/// accepted, and msg carries data.err_msg. If err_msg is missing, success may already be
		/// set when the method returns false.
		/// </summary>
		public static bool Interface_Gateway_V2_VerificationCode_Post(string email, string code, out bool success, out string msg)
		{
			msg = string.Empty;
			success = false;
			try
			{
				 Console.WriteLine(" Interface_Gateway_V2_VerificationCode_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/verificationCode");
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = 30000;
				// Uses the same cookieContainer as login, so cookies set by either call are sent
				// with the other.
				httpWebRequest.CookieContainer = cookieContainer;
				string s = JsonConvert.SerializeObject(new
				{
					email = email,
					code = code
				});
				byte[] bytes = Encoding.UTF8.GetBytes(s);
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
					stream.Close();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
					JObject jObject = JObject.Parse(streamReader.ReadToEnd());
					streamReader.Close();
					try
					{
						if (int.Parse(jObject["code"].ToString()) == 20000)
						{
							success = Convert.ToBoolean(jObject["data"]["success"].ToString());
							msg = jObject["data"]["err_msg"].ToString();
							 Console.WriteLine(" Interface_Gateway_V2_VerificationCode_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
							return true;
						}
					}
					catch (Exception ex)
					{
						 Console.WriteLine("Interface_Gateway_V2_VerificationCode_Post err" + ex.Message);
						ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_VerificationCode_Post Error:\r\n" + ex.ToString());
						return false;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				 Console.WriteLine("Interface_Gateway_V2_VerificationCode_Post err" + ex.Message);
				ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_VerificationCode_Post Error:\r\n" + ex.ToString());
				return false;
			}
		}
		/// <summary>
		/// Sends the profile fields of the given model. Only when the server answers code 20000 and
		/// data true are they copied into UserManager.userInfo, which is created if null. Any other
		/// reply or an exception leaves the local profile unchanged and returns false.
		/// </summary>
		public static bool Interface_Gateway_V2_ChangeInfo_Post(UserInfoModel2 userInfo)
		{
			try
			{
				 Console.WriteLine(" Interface_Gateway_V2_ChangeInfo_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/changeInfo");
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = 30000;
				// timeZone is the local UTC offset in "zzz" form with the invariant culture, e.g.
				// "+08:00" for UTC+8. The keys "sex" and "waist" come from gender and waistline,
				// the same keys the login reads back.
				string s = JsonConvert.SerializeObject(new
				{
					userName = userInfo.userName,
					sex = userInfo.gender,
					avatar = userInfo.avatar,
					birthday = userInfo.birthday,
					country = userInfo.country,
					height = userInfo.height,
					weight = userInfo.weight,
					shoeSize = userInfo.shoeSize,
					timeZone = DateTime.Now.ToString("zzz", System.Globalization.CultureInfo.InvariantCulture),
					deviceId = userInfo.deviceId,
					userId = userInfo.userId,
					waist = userInfo.waistline,
					unitType = userInfo.unitType
				});
				byte[] bytes = Encoding.UTF8.GetBytes(s);
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
					stream.Close();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
					JObject jObject = JObject.Parse(streamReader.ReadToEnd());
					streamReader.Close();
					try
					{
						if (int.Parse(jObject["code"].ToString()) == 20000 && Convert.ToBoolean(jObject["data"].ToString()))
						{
							if (UserManager.userInfo == null)
							{
								UserManager.userInfo = new UserInfoModel2();
							}
							UserManager.userInfo.userName = userInfo.userName;
							UserManager.userInfo.gender = userInfo.gender;
							UserManager.userInfo.avatar = userInfo.avatar;
							UserManager.userInfo.birthday = userInfo.birthday;
							UserManager.userInfo.country = userInfo.country;
							UserManager.userInfo.height = userInfo.height;
							UserManager.userInfo.weight = userInfo.weight;
							UserManager.userInfo.shoeSize = userInfo.shoeSize;
							// The offset is computed again here rather than copied from the
							// request body.
							UserManager.userInfo.timeZone = DateTime.Now.ToString("zzz", System.Globalization.CultureInfo.InvariantCulture);
							UserManager.userInfo.deviceId = userInfo.deviceId;
							UserManager.userInfo.userId = userInfo.userId;
							UserManager.userInfo.waistline = userInfo.waistline;
							UserManager.userInfo.unitType = userInfo.unitType;
							 Console.WriteLine(" Interface_Gateway_V2_ChangeInfo_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
							return true;
						}
						 Console.WriteLine(" Interface_Gateway_V2_ChangeInfo_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
					}
					catch (Exception ex)
					{
						 Console.WriteLine("Interface_Gateway_V2_ChangeInfo_Post err" + ex.Message);
						ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_ChangeInfo_Post Error:\r\n" + ex.ToString());
						return false;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				 Console.WriteLine("Interface_Gateway_V2_ChangeInfo_Post err" + ex.Message);
				ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_ChangeInfo_Post Error:\r\n" + ex.ToString());
				return false;
			}
		}
		/// <summary>
		/// On code 20000 with a data value that is present, not "{}" and not empty,
		/// UserManager.ServerTime is set from Convert.ToDateTime of its text. Otherwise ServerTime
		/// keeps its previous value. Errors are only logged, so callers cannot tell whether it was
		/// refreshed.
		/// </summary>
		public static void Interface_Gateway_V2_ServerTime_Get()
		{
			try
			{
				 Console.WriteLine("Interface_Gateway_V2_ServerTime_Get 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "gateway/serverTime");
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.Method = "GET";
				httpWebRequest.Timeout = 60000;
				httpWebRequest.UseDefaultCredentials = true;
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				// No encoding is passed here, so StreamReader's default, UTF-8, applies.
				StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream());
				JObject jObject = JObject.Parse(streamReader.ReadToEnd());
				httpWebResponse.Close();
				streamReader.Close();
				if (int.Parse(jObject["code"].ToString()) == 20000 && jObject["data"] != null && jObject["data"].ToString() != "{}" && jObject["data"].ToString() != "")
				{
					UserManager.ServerTime = Convert.ToDateTime(jObject["data"].ToString());
				}
				 Console.WriteLine(" Interface_Gateway_V2_ServerTime_Get 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			}
			catch (Exception ex)
			{
				 Console.WriteLine("Interface_Gateway_V2_ServerTime_Get Error:\r\n" + ex.ToString());
				ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_ServerTime_Get Error:\r\n" + ex.ToString());
			}
		}
		/// <summary>
		/// Posts the current hardware to the server. deviceSn carries Serial_Number_Receiver, the
		/// shoe keys carry the left and right serials, and receiverDeviceSn carries
		/// Serial_Number_Waist. The body also holds the device type as an int with its name, the
		/// user id, the UTC offset, the hashed device id and GetSoftVersion(). UserManager.userInfo
		/// must be set beforehand.
		/// </summary>
		public static bool Interface_Gateway_V2_DeviceActivation_Post()
		{
			try
			{
				 Console.WriteLine(" Interface_Gateway_V2_DeviceActivation_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/deviceActivation");
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = 60000;
				string s = JsonConvert.SerializeObject(new
				{
					deviceSn = System_Info.Serial_Number_Receiver,
					devicelType = (int)ComUtility.RENRITRODevice,
					activateDeviceName = ComUtility.GetDeviceName(ComUtility.RENRITRODevice),
					leftShoeDeviceSn = System_Info.Serial_Number_Left,
					rightShoeDeviceSn = System_Info.Serial_Number_Right,
					receiverDeviceSn = System_Info.Serial_Number_Waist,
					userId = UserManager.userInfo.userId,
					timeZone = DateTime.Now.ToString("zzz", System.Globalization.CultureInfo.InvariantCulture),
					deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
					softwareNo = GetSoftVersion()
				});
				byte[] bytes = Encoding.UTF8.GetBytes(s);
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
					stream.Close();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
					JObject jObject = JObject.Parse(streamReader.ReadToEnd());
					streamReader.Close();
					try
					{
						// Returns true only for code 20000 with data true. A data text that is not
						// a boolean throws, and the catch returns false just as a refusal does.
						if (int.Parse(jObject["code"].ToString()) == 20000 && Convert.ToBoolean(jObject["data"].ToString()))
						{
							return true;
						}
						 Console.WriteLine(" Interface_Gateway_V2_DeviceActivation_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
					}
					catch (Exception ex)
					{
						 Console.WriteLine("Interface_Gateway_V2_DeviceActivation_Post err" + ex.Message);
						ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_DeviceActivation_Post Error:\r\n" + ex.ToString());
						return false;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				 Console.WriteLine("Interface_Gateway_V2_DeviceActivation_Post err" + ex.Message);
				ComUtility.Gateway_Log?.WriteLog(LogFile.WebApi_Log, "Interface_Gateway_V2_DeviceActivation_Post Error:\r\n" + ex.ToString());
				return false;
			}
		}
	}
}
