/*
 * Value-type record of one step-game session: hardware serial numbers, headset model, game mode,
 * step count, upload minutes and software version, plus nested controller-mapping and haptic
 * option structs. Almost every option, even those documented as booleans or coefficients, is
 * stored as a string and has to be parsed by its reader. Because these are structs, assigning a
 * record copies the nested option structs with it.
 */
using System;

namespace PrisaVik
{
    /// <summary>
    /// Values are implicit, so AUTO is 0 and HEAVYVEHICLES is 3; reordering members changes the
    /// numbers.
    /// </summary>
    [Serializable]
    public enum Sitting
    {
        AUTO,
        MOUNTS,
        AIRCRAFT,
        HEAVYVEHICLES,
    };
    public struct ControllerOptions_Of_Step_Game_Data_Record
    {
        public string mapping_speed;//映射速度，0映射速度打开后，vr手柄的控制最大程度反应真实情况，大于0代表映射速度慢，允许实际游戏体验左右偏差，在一定程度上避免被识别为游戏外设控制器。（原始使用映射时速度C#BUG，会将手柄的左右直接对应：左手摇左手柄的时候左手会向左移动，需限制左右2秒内移动范围不得超过由步率带来的范围）
        public string forward_movement_sensitivity;//步进，大于等于0；这个参数的意义是行走了多少米体感前进相应的1米，车舱模式下为速度系数，乘以73为真实最高速度值，如果等于0则应该是只靠动力前行；
        public string lateral_movement;// 是否包含侧移映射（侧移移动带来的视角控制只能左右控制，而真实运动的视角会随着向前的运动连带控制视角向左或向右移动，可通过本设置关闭该系统。）（bool）
        public string Lateral_movement_sensitivity;//侧移系数，可以为小数或0，乘以5为实际移动距离
        public string backward_movement;//是否包含倒退移动映射（true\false）
        public string backward_movement_sensitivity;//倒退移动系数，可以为小数或0，乘以2为实际移动距离
        public string cruise_movement;//巡航体感奖励系统
        public string cruise_movement_sensitivity;//巡航系数，可以为小数或0，乘以2为实际移动距离
        public string independent_head_and_body_direction;//body和head行走自适应开关（bool）
    }
    public struct HapticOptions_Of_Step_Game_Data_Record
    {
        public string haptic_exist;//设备存在
        public string haptic_enable;//启用震动
        public string trigger_by_controller_vibration;
        public string trigger_by_lateral_movement;
        public string trigger_by_back_movement;
        public string trigger_by_cruise_movement;
    }
    /// <summary>
    /// game_id is an int here, while the other models keep game ids as strings.
    /// </summary>
    public struct Step_Game_Data_Record
    {
        public int game_id;
        public string game_name;
        public string receiver_sn;
        public string waist_sn;
        public string left_foot_sn;
        public string right_foot_sn;
        public string HMD;//硬件设备型号
        public int game_mode;
        public int step;
        public int upload_minutes;
        public string insteam_version;//软件版本
        public ControllerOptions_Of_Step_Game_Data_Record controllerOptions;
        public HapticOptions_Of_Step_Game_Data_Record hapticOptions;
    }
}
