/*
 * Holds feedback records that could not be posted, keeps them in a binary file and retries them
 * from a background thread. Read loads the shared list from FilePath under listLock and then
 * starts the retry loop through StartUploading, which runs that loop at most once. Uploading fills
 * in a record's time, zone, device type, serial and version on a pool task and posts it, queueing
 * it on failure. The retry loop posts each queued record roughly every sixth of ComUtility.Minitue
 * and drops those that succeed. Write serializes whatever list it is given to the same file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;


namespace IxviLio
{
    /// <summary>
    /// Keeps feedback that has not been sent yet, and reads, writes and uploads it in the
    /// background. Access to the shared list and the file is guarded by locking on listLock.
    /// </summary>
    public class ExperienceFeedbackManager
    {

        /// <summary>
        /// Read and the retry loop assign a new list to this field rather than clearing it, so read
        /// it through the field while holding listLock instead of keeping a reference.
        /// </summary>
        public static List<PrisaVik.ExperienceFeedbackModel> objExperienceFeedbackModelList = new List<PrisaVik.ExperienceFeedbackModel>();

        public static string FilePath = ComUtility.Backup_Config_Diretory + "\\ExperienceFeedback.obj";

        public static object listLock = new object();

        /// <summary>
        /// Starts at 0 and becomes 1 on the first StartUploading call; nothing resets it.
        /// </summary>
        private static int uploadingStarted = 0;

        /// <summary>
        /// Limits deserialization to primitives, enums, string, decimal, DateTime, TimeSpan, Guid,
        /// any type in the model's assembly, and arrays, List&lt;&gt; or Nullable&lt;&gt; built
        /// from allowed types. Anything else throws, and Read's catch swallows it.
        /// </summary>
        private sealed class ExperienceFeedbackBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false an unresolvable name yields null, which is rejected
                // below just like a disallowed type.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    // Arrays are judged by their element type, recursively: int[][] goes to int[],
                    // then to int, which is allowed.
                    return IsAllowed(type.GetElementType());
                }
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid))
                {
                    return true;
                }
                if (type.Assembly == typeof(PrisaVik.ExperienceFeedbackModel).Assembly)
                {
                    return true;
                }
                if (type.IsGenericType)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    if (definition == typeof(List<>) || definition == typeof(Nullable<>))
                    {
                        // Each type argument must pass too: List<int?> goes to Nullable<int>, then
                        // int, so it is accepted. A Dictionary is rejected because its definition
                        // is not listed.
                        return type.GetGenericArguments().All(IsAllowed);
                    }
                }
                return false;
            }
        }

        public static void Read()
        {
            try
            {
                lock (listLock)
                {
                    if (System.IO.File.Exists(FilePath))
                    {
                        System.IO.FileStream stream = new System.IO.FileStream(FilePath, System.IO.FileMode.Open);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        bf.Binder = new ExperienceFeedbackBinder();


                        // If deserialization or the cast throws, the assignment never happens and
                        // the list keeps its earlier contents.
                        objExperienceFeedbackModelList = (List<PrisaVik.ExperienceFeedbackModel>)bf.Deserialize(stream);

                        stream.Close();

                        if (objExperienceFeedbackModelList == null)
                        {
                            objExperienceFeedbackModelList = new List<PrisaVik.ExperienceFeedbackModel>();
                        }

                    }
                    else
                    {
                        objExperienceFeedbackModelList = new List<PrisaVik.ExperienceFeedbackModel>();
                    }

                }//End lock
                return;

            }
            catch (Exception ex)
            {
                // Every read failure is silent; the caller cannot tell a loaded list from a kept
                // one.
                return;

            }
            finally
            {
                // The upload loop is started whether or not reading succeeded. Only the first call
                // to Read starts the thread.
                StartUploading();
            }

        }


        /// <summary>
        /// Overwrites the file with the given list, since FileMode.Create truncates it. Returns
        /// true on success and false on any exception. The binder is needed only for reading.
        /// </summary>
        public static bool Write(List<PrisaVik.ExperienceFeedbackModel> objExperienceFeedbackModel)
        {
            try
            {
                lock (listLock)
                {
                    System.IO.FileStream stream = new System.IO.FileStream(FilePath, System.IO.FileMode.Create);
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                    bf.Serialize(stream, objExperienceFeedbackModel);

                    stream.Close();

                    return true;


                }//End lock
            }
            catch (Exception ex)
            {
                return false;

            }

        }
        public static void StartUploading()
        {
            // CompareExchange sets the flag to 1 only if it was 0 and returns the old value, so
            // every caller after the first sees 1 and leaves.
            if (System.Threading.Interlocked.CompareExchange(ref uploadingStarted, 1, 0) != 0)
            {
                return;
            }
            System.Threading.Thread thread = new System.Threading.Thread(StartUploading_thread_event);
            // A background thread does not keep the process alive at exit.
            thread.IsBackground = true;
            thread.Start();
        }
        public static void StartUploading_thread_event()
        {

            // b_go_On is never cleared, so the loop lasts as long as the process.
            bool b_go_On = true;
            while (b_go_On)
            {


                lock (listLock)
                {
             
                    try
                    {
                        if (objExperienceFeedbackModelList != null && objExperienceFeedbackModelList.Count > 0)
                        {
                            // ToList iterates over a copy so that Remove does not break the
                            // enumeration. The lock is held across every network post, so
                            // Uploading and Read wait until the whole pass ends.
                            foreach (var item in objExperienceFeedbackModelList.ToList())
                            {
                                if (Web_Service_Api.Interface_Gateway_Experience_Feedback__Post(item))
                                {
                                    objExperienceFeedbackModelList.Remove(item);
                                }
                            }
                        }
                        else
                        {
                            // Whether the list is null or empty, it is replaced with a fresh list.
                            objExperienceFeedbackModelList = new List<PrisaVik.ExperienceFeedbackModel>();
                        }

                    }
                    catch (Exception ex)
                    {

                    }

                }//End lock

                // The sleep happens outside the lock so that other threads can reach the list
                // between passes.
                System.Threading.Thread.Sleep(ComUtility.Minitue / 6);
            }
        }
        public static void Uploading(PrisaVik.ExperienceFeedbackModel obj)
        {
            if (obj != null)
            {
                // The caller returns at once, while stamping and posting happen later on a pool
                // thread that holds listLock.
                Task.Run((Action)delegate
                {
                    lock (listLock)
                    {

                        try
                        {


                            // "zzz" gives the local UTC offset, for example +08:00, and createTime
                            // uses the local clock in 24-hour form.
                            obj.timeZone = DateTime.Now.ToString("zzz");
                            obj.createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


                            // loco maps to 1, loco_s to 2 and walk_c to 3; any other device keeps
                            // 0.
                            int DeviceType = 0;
                            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                            {
                                DeviceType = 1;
                            }
                            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                            {
                                DeviceType = 2;
                            }
                            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                            {
                                DeviceType = 3;
                            }

                            obj.deviceType = DeviceType;

                            obj.deviceSn = System_Info.Serial_Number_Receiver;

                            obj.softVersion = Web_Service_Api.GetSoftVersion();


                            if (Web_Service_Api.Interface_Gateway_Experience_Feedback__Post(obj) == false)
                            {

                                // The record is only queued in memory here for the retry loop;
                                // nothing calls Write at this point.
                                objExperienceFeedbackModelList.Add(obj);
                                return;

                            }
                            else
                            {

                                return;
                            }


                        }
                        catch (Exception ex)
                        {

                            // An exception at any step also queues the record, together with
                            // whatever fields were already stamped.
                            objExperienceFeedbackModelList.Add(obj);
                            return;
                        }

                    }//End lock
                });
            }
        }

    }
}
