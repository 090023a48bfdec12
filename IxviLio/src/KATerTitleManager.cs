/*
 * Works out which title the current user has reached from a step total, and how many steps remain
 * to the next title. GetKATerTitleInfo sums the step counts of the user's game records in
 * WalkManager's pending and uploaded lists, then adds the stored statistics total. It writes that
 * sum to totalSpeed and walks the static kATerTitleModel list to pick the current and next titles.
 * With a null or empty list, the returned model is left as constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxviLio.User;
using PrisaVik;

namespace IxviLio
{
    public class KATerTitleManager
    {
        public static int totalSpeed = 0;
        public static List<KATerTitleModel> kATerTitleModel = new List<KATerTitleModel>();
        public static DateTime getKATerTitleTime = DateTime.Now.AddDays(-1);
        public static DateTime getCurrentKATerTitleTime = DateTime.Now.AddDays(-1);
        public static KATerTitleModel currentKATerTitleModel = new KATerTitleModel();
        public static KATerTitleDisplayModel GetKATerTitleInfo()
        {
            // The whole computation runs under the shared objConfigToVR lock, so the record lists
            // and totalSpeed are read and written under the same lock other code takes.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                List <GameRecordModel> gameRecordModels = WalkManager.GameRecordList.FindAll(a => a.userId== UserManager.userInfo.userId);
                List<GameRecordModel> uploadgameRecordModels = WalkManager.UploadedGameRecordList.FindAll(a => a.userId == UserManager.userInfo.userId); 
                int totalSteps2 = gameRecordModels.Sum(a => a.stepCount);

                int totalSteps3 = uploadgameRecordModels.Sum(a => a.stepCount);
                totalSpeed = totalSteps2 + totalSteps3+ WalkManager.userStatistics_TOTAL.total_steps;
                Console.WriteLine("KATerTitleManager.totalSpeed=" + totalSpeed.ToString());
                KATerTitleDisplayModel kATerTitle = new KATerTitleDisplayModel();
                if (kATerTitleModel != null && kATerTitleModel.Count() > 0)
                {
                    kATerTitle.kATerTitle = new KATerTitleModel();
                    kATerTitle.nextKATerTitle = kATerTitleModel[0];
                    kATerTitle.missingSteps = kATerTitleModel[0].startStepsValue - totalSpeed;
                    // The loop stops at the first threshold not reached, so it treats the list as
                    // ascending by startStepsValue. For example, with thresholds 0, 1000 and 5000
                    // and a total of 1200, the current title is 1000, the next is 5000 and
                    // missingSteps is 3800.
                    for (int i = 0; i < kATerTitleModel.Count(); i++)
                    {
                        if (totalSpeed >= kATerTitleModel[i].startStepsValue)
                        {
                            kATerTitle.kATerTitle = kATerTitleModel[i];
                            if (i< kATerTitleModel.Count() - 1)
                            {
                                kATerTitle.nextKATerTitle = kATerTitleModel[i+1];
                                kATerTitle.missingSteps = kATerTitle.nextKATerTitle.startStepsValue - totalSpeed;
                            }
                            else
                            {
                                // Past the last threshold there is no next title, so missingSteps
                                // is set to 0.
                                kATerTitle.nextKATerTitle = null;
                                kATerTitle.missingSteps = 0;
                            }
                        }
                        else
                        {
                            return kATerTitle;
                        }
                       
                    }
                }
			return kATerTitle;
            }          
        }
    }
}
