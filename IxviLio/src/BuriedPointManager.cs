/*
 * Handles usage-event uploads. AddBuriedPointEvent hands each new event to Uploading, which stamps
 * the time zone, upload time and receiver serial on a thread-pool task. Uploading then posts the
 * trigger list, and on failure moves it into the retry list. ReadBuriedPoint starts a background
 * loop that runs while SystemInfo.AllThread holds, sleeps ComUtility.Minitue between passes, and
 * each pass posts at most ten queued events. WriteBuriedPoint caps the retry list at 100 entries.
 * When System_Info.User_Experience is off, new events are dropped and the queue is emptied.
 */
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RENRITRO_Helper;

namespace IxviLio
{
    /// <summary>
    /// Usage-statistics events: new events are posted at once, and anything that fails is queued in
    /// objBuriedPointModelList for the background retry loop. Every access to both lists is meant
    /// to hold listLock.
    /// </summary>
    public class BuriedPointManager
    {
        /// <summary>
        /// This retry queue is also reassigned whole, not only changed in place, so code outside
        /// listLock may see a replaced instance.
        /// </summary>
        public static List<BuriedPointModel> objBuriedPointModelList = new List<BuriedPointModel>();

        /// <summary>
        /// The trigger list holds only the event being posted now. After every attempt it is
        /// replaced with a new empty list, whatever the outcome.
        /// </summary>
        public static List<BuriedPointModel> objBuriedPointModelTriggerList = new List<BuriedPointModel>();

        public static string FilePath = AppDomain.CurrentDomain.BaseDirectory + "BuriedPoint.obj";

        public static BuriedPointModel deviceUpdateBuriedPointModel = new BuriedPointModel();

        public static object listLock = new object();

        public static void ReadBuriedPoint()
        {
            BuriedPointStart();
        }

        /// <summary>
        /// When user experience is off it returns true without storing anything. The parameter
        /// hides the static field of the same name, so the assignment below is what publishes the
        /// trimmed list.
        /// </summary>
        public static bool WriteBuriedPoint(List<BuriedPointModel> objBuriedPointModelList)
        {
            try
            {
                // Monitor locks are reentrant, so the retry loop can call this while it already
                // holds listLock without deadlocking.
                lock (listLock)
                {
                    if (!System_Info.User_Experience)
                    {
                        return true;
                    }
                    if (objBuriedPointModelList.Count() > 100)
                    {
                        // uploadTime uses the "yyyy-MM-dd HH:mm:ss" format, so sorting the strings
                        // sorts by time. For example, 150 queued events become the 100 newest, now
                        // ordered newest first, so later passes post the newest events first.
                        objBuriedPointModelList = objBuriedPointModelList.OrderByDescending(a => a.uploadTime).Take(100).ToList();
                    }
                    BuriedPointManager.objBuriedPointModelList = objBuriedPointModelList;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void BuriedPointStart()
        {
            // Every call starts another loop thread. Each thread ends only when
            // SystemInfo.AllThread becomes false.
            Thread t = new Thread(BuriedPoint_thread_event);
            t.Start();
        }

        public static void BuriedPoint_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                lock (listLock)
                {
                    try
                    {
                        if (objBuriedPointModelList != null && objBuriedPointModelList.Count > 0)
                        {
                            if (System_Info.User_Experience)
                            {
                                // Posts the first ten and removes those same ten only if the post
                                // succeeds. For example, 25 queued events go out as 10, then 10,
                                // then all of the remaining 5 on three passes, or more passes if a
                                // post fails.
                                if (objBuriedPointModelList.Count > 10)
                                {
                                    if (Web_Service_Api.Interface_BuriedPoint__Post(objBuriedPointModelList.Select(a => { return a; }).Take(10).ToList()))
                                    {
                                        objBuriedPointModelList.RemoveRange(0, 10);
                                    }
                                }
                                else
                                {
                                    if (Web_Service_Api.Interface_BuriedPoint__Post(objBuriedPointModelList))
                                    {
                                        //上傳成功
                                        objBuriedPointModelList = new List<BuriedPointModel>();
                                    }
                                }

                                // Runs after every attempt, so the 100-entry cap is applied again
                                // each pass.
                                WriteBuriedPoint(objBuriedPointModelList);
                            }
                            else
                            {
                                objBuriedPointModelList = new List<BuriedPointModel>();
                                WriteBuriedPoint(objBuriedPointModelList);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // The sleep is outside the lock, so Uploading can add failed events between
                // passes.
                Thread.Sleep(ComUtility.Minitue);
            }
        }

        public static void AddBuriedPointEvent(BuriedPointModel obj)
        {
            // An event that is null or has no buriedEvent entries is ignored without a word.
            if (obj != null && obj.buriedEvent != null && obj.buriedEvent.Count > 0)
            {
                if (!System_Info.User_Experience)
                {
                    objBuriedPointModelList = new List<BuriedPointModel>();
                    return;
                }
                Uploading(obj);
            }
        }

        public static void Uploading(BuriedPointModel obj)
        {
            // Runs on the thread pool, so the caller returns before the post finishes and learns
            // nothing of its outcome.
            Task.Run(() =>
            {
                lock (listLock)
                {
                    try
                    {
                        obj.timeZone = DateTime.Now.ToString("zzz");
                        // The format is fixed and sorts correctly as a string, which the trimming
                        // in WriteBuriedPoint relies on.
                        obj.uploadTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        obj.receiverSn = System_Info.Serial_Number_Receiver;
                        objBuriedPointModelTriggerList.Add(obj);

                        if (objBuriedPointModelTriggerList != null && objBuriedPointModelTriggerList.Count > 0)
                        {
                            if (Web_Service_Api.Interface_BuriedPoint__Post(objBuriedPointModelTriggerList))
                            {
                                //上傳成功
                                objBuriedPointModelTriggerList = new List<BuriedPointModel>();
                            }
                            else
                            {
                                objBuriedPointModelList.AddRange(objBuriedPointModelTriggerList);
                                objBuriedPointModelTriggerList = new List<BuriedPointModel>();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // An exception from the post is handled like a failed post: the pending
                        // events move to the retry queue.
                        objBuriedPointModelList.AddRange(objBuriedPointModelTriggerList);
                        objBuriedPointModelTriggerList = new List<BuriedPointModel>();
                    }
                }
            });

        }
    }
}
