/*
 * Holds the state of a Windows Forms overlay form. Bitmaps are loaded from Resources_Dx as each
 * instance is built, alongside drag-tracking flags, timers, heartbeat counters and one connection
 * flag. The rest are control fields for two settings screens, one for HUD modules and one for the
 * arm view, plus a few global sliders. Both screens use the same shape: per-module toggles, text
 * labels and picture-box buttons, RENRITRO_HScroll_Not_Value sliders for value ranges, and a
 * RENRITRO_VScroll for scrolling. Every control field starts null.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RenlaVo;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using IxviLio;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {
        /// <summary>
        /// This Form reference is separate from the overlay form itself, and since it has no
        /// initializer it starts null.
        /// </summary>
        private Form form;
        /// <summary>
        /// mouseOffset and isMouseDown form one drag-tracking pair, and _mouseOffset with
        /// _isDragging form a second, independent pair, so each pair has to be set and cleared
        /// together and neither reflects the other.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown;
        private Point _mouseOffset;
        private bool _isDragging;

        /// <summary>
        /// Each bitmap in this block comes from calling ToBitmap on a Resources_Dx member while the
        /// field initializers run, once per form instance and before any constructor body; a null
        /// resource here would throw NullReferenceException and the form could not be created.
        /// </summary>
        private Bitmap _Heart_Rate_1 = Resources_Dx.icon_heart_rate.ToBitmap();
        private Bitmap _Heart_Rate_2 = Resources_Dx.icon_heart_rate2.ToBitmap();
        private Bitmap _Fitness_Data_1 = Resources_Dx.icon_Accumulate.ToBitmap();
        private Bitmap _Fitness_Data_2 = Resources_Dx.icon_Accumulat_2.ToBitmap();
        /// <summary>
        /// _Fitness_Data_3 and _Fitness_Data_4 are both converted from the same icon_Accumulat_1
        /// resource, so they show the same picture even though they sit in separate fields.
        /// </summary>
        private Bitmap _Fitness_Data_3 = Resources_Dx.icon_Accumulat_1.ToBitmap();
        private Bitmap _Fitness_Data_4 = Resources_Dx.icon_Accumulat_1.ToBitmap();
        /// <summary>
        /// _originalImage and _originalImage_Fixed have no initializer and stay null until
        /// assigned, so any drawing from them needs a null check first.
        /// </summary>
        private Bitmap _originalImage;
        private Bitmap _originalImage_Fixed;
        /// <summary>
        /// _timer, timer and timer_Refresh are three distinct Timer fields; starting, stopping or
        /// changing the interval of one leaves the other two untouched.
        /// </summary>
        private System.Windows.Forms.Timer _timer;

        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// heartbeatCount and heartbeatExtent both start at zero for every new form.
        /// </summary>
        private int heartbeatCount = 0;
        private int heartbeatExtent = 0;
        /// <summary>
        /// The three heartbeat frames are converted from three separate Resources_Dx members, each
        /// its own bitmap.
        /// </summary>
        private Bitmap _heartbeat_1 = Resources_Dx.heartbeat_1.ToBitmap();
        private Bitmap _heartbeat_2 = Resources_Dx.heartbeat_2.ToBitmap();
        private Bitmap _heartbeat_3 = Resources_Dx.heartbeat_3.ToBitmap();
        /// <summary>
        /// Four device status images, converted with ToBitmap in the same way as the icons above.
        /// </summary>
        private Bitmap _device_Status_Image1 = Resources_Dx.icon_nume_1.ToBitmap();
        private Bitmap _device_Status_Image2 = Resources_Dx.icon_nume_2.ToBitmap();
        private Bitmap _device_Status_Image3 = Resources_Dx.icon_nume_3.ToBitmap();
        private Bitmap _device_Status_Image4 = Resources_Dx.icon_nume_4.ToBitmap();
        /// <summary>
        /// Unlike the icon fields above, the battery images and the arm view images below are taken
        /// straight from the resource properties with no ToBitmap call, so those properties already
        /// yield Bitmap or Image values.
        /// </summary>
        private Bitmap _battery_img_No = Resources_Dx.battery_img_No;
        private Bitmap _battery_img_tall = Resources_Dx.battery_img_tall;
        private Bitmap _battery_img_low = Resources_Dx.battery_img_low;
        private Bitmap _battery_img_change = Resources_Dx.battery_img_change;
        private Bitmap _battery_img_changeing = Resources_Dx.battery_img_changeing;
        /// <summary>
        /// panel_User_img is typed Image rather than Bitmap, the same as the four arm view images.
        /// </summary>
        private Image panel_User_img = Resources_Dx.WelcomeToRENRITRO;

        /// <summary>
        /// armband_connect starts false for every new form instance.
        /// </summary>
        private bool armband_connect = false;
        private Image armView_Image_1 = Resources_Dx.ArmView_1;
        private Image armView_Image_2 = Resources_Dx.ArmView_2;
        private Image armView_Image_3 = Resources_Dx.ArmView_3;
        private Image armView_Image_4 = Resources_Dx.ArmView_4;
        /// <summary>
        /// Starts null; in the designer convention this container gathers components so they are
        /// disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// From here on the control fields have no initializers, so each is null until assigned and
        /// any access before that throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Label label_Hint_1;
        private System.Windows.Forms.Label label_Aerobic_Value;
        private System.Windows.Forms.Label label_Fat_Burning_Value;
        private System.Windows.Forms.Label label_Warm_Up_Value;
        private System.Windows.Forms.Label label_Anaerobic_Value;
        private System.Windows.Forms.Label label_Extreme_Value;
        private System.Windows.Forms.Timer timer_Refresh;
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_Max_Heart_Rate_Value;
        private System.Windows.Forms.Label label_Warm_Up_Text;
        private System.Windows.Forms.Label label_Fat_Burning_Text;
        private System.Windows.Forms.Label label_Aerobic_Text;
        private System.Windows.Forms.Label panel_Anaerobic_Text;
        private System.Windows.Forms.Label label_Extreme_Text;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.PictureBox pictureBox_Date;
        /// <summary>
        /// Types under Gateway, such as this calendar and the RENRITRO toggles and sliders, come
        /// from the Gateway namespace rather than from System.Windows.Forms.
        /// </summary>
        private Gateway.RENRITRO_CustomCalendar customCalendar_Date;
        private System.Windows.Forms.Label label_Mileage_Text;
        private System.Windows.Forms.Label labkm;
        private System.Windows.Forms.Label label_Walking_Text;
        private System.Windows.Forms.Label label_Consume_Text;
        private System.Windows.Forms.Label label_Time_Text;
        private System.Windows.Forms.Label labSteps;
        private System.Windows.Forms.Label labKcal;
        private System.Windows.Forms.Label labHours;
        private System.Windows.Forms.Label label_Motion_Type;

        private System.Windows.Forms.Label label_VR_HUD_Text;
        private System.Windows.Forms.PictureBox pictureBox_label_VR_HUD;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_VR_HUD;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel_Heartbeat;
        private System.Windows.Forms.PictureBox pictureBok_All_Init_Click;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel_User;
        private System.Windows.Forms.Button button1;

        #region HUD相关控件

        /// <summary>
        /// VR HUD
        /// </summary>
        private System.Windows.Forms.Label label_VR_HUD;

        /// <summary>
        /// VR 全息手臂
        /// </summary>
        private System.Windows.Forms.Label label_VR_Holo_ArmView;
        /// <summary>
        /// panel_VR_HUD_1 and panel_VR_Holo_ArmView_1 are different fields from panel_VR_HUD and
        /// panel_VR_Holo_ArmView further down, so code that shows or hides one of them does not
        /// affect its counterpart.
        /// </summary>
        private System.Windows.Forms.Panel panel_VR_HUD_1;
        private System.Windows.Forms.Panel panel_VR_Holo_ArmView_1;
        private System.Windows.Forms.Label label_VR_Holo_ArmView_Text;
        private System.Windows.Forms.PictureBox pictureBox_VR_Holo_ArmView_Hint;
        private System.Windows.Forms.PictureBox pictureBox_Toggle_VR_Holo_ArmView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        //今日排名
        private System.Windows.Forms.Panel panel_Todays_Rank;
        //当前时间
        private System.Windows.Forms.Panel panel_Current_Time;
        //设备状态
        private System.Windows.Forms.Panel panel_Device_Status;
        //健身数据
        private System.Windows.Forms.Panel panel_Fitness_Data;
        //设备方向
        private System.Windows.Forms.Panel panel_Device_Direction;
        //心率
        private System.Windows.Forms.Panel panel_Heart_Rate;

        /// <summary>
        /// panel_GameConfig_masking is paired with panel_GameConfig, and the same
        /// masking-plus-content pairing recurs with panel_ArmView_masking and panel_ArmView. The
        /// six module panels just above each have a matching set of controls below.
        /// </summary>
        private System.Windows.Forms.Panel panel_GameConfig_masking;
        private System.Windows.Forms.Panel panel_GameConfig;
        private System.Windows.Forms.PictureBox pictureBox_Todays_Rank_Setting;
        /// <summary>
        /// 当前时间 V/H滚动
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Current_Time;
        /// <summary>
        /// The current time module's add, reduce, init and setting picture boxes, together with its
        /// toggle, text label and slider, form the same set that each of the six HUD modules has,
        /// so a change to one module's controls usually needs the same change in the other five.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Current_Time_Add;
        private System.Windows.Forms.PictureBox pictureBox_Current_Time_Reduce;
        private System.Windows.Forms.PictureBox pictureBox_Current_Time_Init;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Current_Time;
        private System.Windows.Forms.PictureBox pictureBox_Current_Time_Setting;
        private System.Windows.Forms.Label label_Current_Time_Text;
        private System.Windows.Forms.PictureBox pictureBox_Todays_Rank_Add;
        private System.Windows.Forms.PictureBox pictureBox_Todays_Rank_Reduce;
        /// <summary>
        /// 今日排名 V/H滚动
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Todays_Rank;
        private System.Windows.Forms.PictureBox pictureBox_Todays_Rank_Init;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Todays_Rank;
        private System.Windows.Forms.Label label_Todays_Rank_Text;
        private System.Windows.Forms.Label label_Module_Settings;
        private System.Windows.Forms.Label label_Global_Settings;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Add;
        /// <summary>
        /// Controls of several modules are declared interleaved from here, so declaration order
        /// does not group them by module; the name suffix is what ties each control to its module.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Setting;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Setting;
        /// <summary>
        /// 速度 V/H滚动
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New_Device_Status;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Add;
        private System.Windows.Forms.Label label_Device_Status_Text;
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Add;
        private Gateway.RENRITRO_Toggle renriTro_Toggle__Device_Status;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Add;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Reduce;
        /// <summary>
        /// V/H滚动
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New_Device_Direction;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Init;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Setting;
        private System.Windows.Forms.Label label_Device_Direction_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Device_Direction;
        /// <summary>
        /// V/H滚动
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New_Fitness_Data;
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Reduce;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Init;
        private System.Windows.Forms.Label label_Fitness_Data_Text;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Setting;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Fitness_Data;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Reduce;
        /// <summary>
        /// V/H滚动
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New_Heart_Rate;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Init;
        //HUD - 距离
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_New_HUD_Distance;
        private System.Windows.Forms.Label label_Heart_Rate_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Heart_Rate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Reduce;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Init;

        /// <summary>
        /// HUD 位置 - 距离
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_HUD_Distance;
        /// <summary>
        /// pictureBox_Init_Click and pictureBok_All_Init_Click are two separate fields, and a
        /// handler wired to one does not fire for the other.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Init_Click;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// pictureBox_All_Position_Init belongs to the HUD screen, while
        /// pictureBox_ArmView_All_Position_Init is a separate field for the arm view screen.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_All_Position_Init;
        /// <summary>
        /// GameConfig_VScroll serves the HUD settings screen, and ArmView_VScroll is a separate
        /// scroll control for the arm view screen.
        /// </summary>
        private Gateway.RENRITRO_VScroll GameConfig_VScroll;
        private Panel panel_VR_HUD;

        #endregion 分割线 - 其他(start)

        #region 全息手臂

        /// <summary>
        /// label 全息手臂预览文本
        /// </summary>
        private Label label_ArmView_Preview;

        /// <summary>
        /// ArmView 暂不支持拖拽模块修改位置
        /// </summary>
        private Label label_ArmView_Drag_to_move_modules;

        /// <summary>
        /// These two panels repeat the masking-plus-content pairing used by
        /// panel_GameConfig_masking and panel_GameConfig.
        /// </summary>
        private Panel panel_ArmView_masking;
        private Panel panel_ArmView;

        /// <summary>
        /// 用于 展示
        /// </summary>
        private Panel panel_ArmView_Display_Arm;
        private Label label_ArmView_Display_Arm_R;
        private Label label_ArmView_Display_Arm_L;

        #region 模块设置

        /// <summary>
        /// Each arm view slider below (display distance, opacity and height) comes with a text
        /// label, two end labels, an init picture box and the slider itself, while opacity and
        /// height also have hint picture boxes.
        /// </summary>
        private Label label_Module_Settings_Text;

        /// <summary>
        /// 显示距离
        /// </summary>
        private Label label_Display_Distance_Max;

        /// <summary>
        /// 手臂不透明度
        /// </summary>
        private Label label_Armview_Opacity_Max;
        /// <summary>
        /// Hint picture box for the height slider; pictureBox_Armview_Opacity_Hint, declared
        /// further down, plays the same role for the opacity slider.
        /// </summary>
        private PictureBox pictureBox_Armview_Height_Hint;

        /// <summary>
        /// 显示距离
        /// </summary>
        private Label label_Display_Distance_Min;

        /// <summary>
        /// 手臂不透明度
        /// </summary>
        private Label label_Armview_Opacity_Min;

        /// <summary>
        /// 手臂高度
        /// </summary>
        private Label label_Armview_Height_High;

        /// <summary>
        /// 显示距离
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Display_Distance;

        /// <summary>
        /// 手臂不透明度
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Armview_Opacity;

        /// <summary>
        /// 手臂高度
        /// </summary>
        private Label label_Armview_Height_Low;

        /// <summary>
        /// 显示距离
        /// </summary>
        private Label label_Display_Distance_Text;

        /// <summary>
        /// 手臂不透明度
        /// </summary>
        private Label label_Armview_Opacity_Text;

        /// <summary>
        /// 手臂高度
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Armview_Height;
        private PictureBox pictureBox_Display_Distance_Init;
        private PictureBox pictureBox_Armview_Opacity_Init;

        /// <summary>
        /// 手臂高度
        /// </summary>
        private Label label_Armview_Height_Text;
        private PictureBox pictureBox_Armview_Height_Init;
        /// <summary>
        /// The arm view screen has setting picture boxes for five modules and none for device
        /// direction, while all six modules get an init picture box, a toggle and a text label.
        /// </summary>
        private PictureBox pictureBox_Armview_Current_Time_Setting;
        private PictureBox pictureBox_ArmviewTodays_Rank_Setting;
        private PictureBox pictureBox_Armview_Device_Status_Setting;
        private PictureBox pictureBox_Armview_Fitness_Data_Setting;
        private PictureBox pictureBox_Armview_Heart_Rate_Setting;
        private PictureBox pictureBox_Armview_Current_Time_Init;
        private PictureBox pictureBox_ArmviewTodays_Rank_Init;
        private PictureBox pictureBox_Armview_Device_Status_Init;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Armview_Current_Time;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Armview_Todays_Rank;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Armview_Device_Status;
        private PictureBox pictureBox_Armview_Device_Direction_Init;
        private Label label_Armview_Current_Time_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Armview_Device_Direction;
        private Label label_ArmviewTodays_Rank_Text;
        private PictureBox pictureBox_Armview_Fitness_Data_Init;
        private Label label_Armview_Device_Status_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Armview_Fitness_Data;
        private Label label_Armview_Device_Direction_Text;
        private PictureBox pictureBox_Armview_Heart_Rate_Init;
        private Label label_Armview_Fitness_Data_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Armview_Heart_Rate;

        /// <summary>
        /// The fully qualified type here and the short Label used by neighbouring fields resolve to
        /// the same System.Windows.Forms.Label through the using directive.
        /// </summary>
        private System.Windows.Forms.Label label_Armview_Heart_Rate_Text;
        private System.Windows.Forms.Label label_ArmView_Global_Settings;
        private PictureBox pictureBox_ArmView_Size_Add;

        /// <summary>
        /// 用于提示 点击装备 - VR_手臂状态
        /// </summary>
        private Label label_ArmView_Display_Arm_Text;
        /// <summary>
        /// The arm view size slider has add, reduce and init picture boxes like the HUD modules,
        /// but no setting picture box.
        /// </summary>
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_ArmView_Size;
        private Label label_ArmView_Size_Text;
        private PictureBox pictureBox_ArmView_Size_Reduce;
        private PictureBox pictureBox_ArmView_Size_Init;
        private PictureBox pictureBox_ArmView_Display_Arm;
        private PictureBox pictureBox_ArmView_All_Position_Init;
        #endregion 分割线


        /// <summary>
        /// The 模块设置 region closed just above, so these fields still sit inside the enclosing 全息手臂
        /// region.
        /// </summary>
        private Gateway.RENRITRO_VScroll ArmView_VScroll;
        private Panel panel_VR_Holo_ArmView;
        private Panel panel_ArmView_Content_1;
        private System.Windows.Forms.Panel panel_ArmView_Content;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown1;
        private Label label6;
        /// <summary>
        /// The right and left triplets each hold x, y and z values; they are declared in different
        /// orders, which has no effect on fields.
        /// </summary>
        private NumericUpDown numericUpDown_Right_x;
        private NumericUpDown numericUpDown_Right_z;
        private NumericUpDown numericUpDown_Right_y;
        private Label label7;
        private NumericUpDown numericUpDown_Left_x;
        private NumericUpDown numericUpDown_Left_y;
        private NumericUpDown numericUpDown_Left_z;
        /// <summary>
        /// Separate Y and X offset inputs for the arm view, declared apart from the left and right
        /// triplets.
        /// </summary>
        private NumericUpDown numericUpDown_armviewY_offset;
        private NumericUpDown numericUpDown_armviewX_offset;
        private CheckBox checkBox3;

        #endregion 分割线 - 全息手臂
        /// <summary>
        /// These fields come after the 全息手臂 region closes and belong to no region; regions only
        /// fold text in the editor, and the text after #endregion is not checked against its
        /// #region. The background opacity slider has min and max labels, a text label, an init
        /// picture box and a hint picture box.
        /// </summary>
        private System.Windows.Forms.Label label_Background_Opacity_Max;
        private System.Windows.Forms.Label label_Background_Opacity_Min;
        private System.Windows.Forms.Label label_Background_Opacity_Text;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Background_Opacity;
        private PictureBox pictureBox_Background_Opacity_Init;
        /// <summary>
        /// renriTro_Toggle_VR_Holo_ArmView and renriTro_Toggle_VR_Holo_ArmView_Not are two distinct
        /// toggle controls, each with its own state.
        /// </summary>
        private Gateway.RENRITRO_Toggle renriTro_Toggle_VR_Holo_ArmView;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_VR_Holo_ArmView_Not;
        private PictureBox pictureBox_Background_Opacity_Hint;
        private PictureBox pictureBox_Armview_Opacity_Hint;
        /// <summary>
        /// Hint picture box for the vanish distance setting, in the same style as the opacity and
        /// height hints.
        /// </summary>
        private PictureBox pictureBox_Vanish_Distance_Hint;
        /// <summary>
        /// The rotate setting has high and low end labels, a text label, a picture box and two
        /// sliders, the second one named Rotate_Left.
        /// </summary>
        private Label label_Rotate_Hight;
        private Label label_Rotate_Low;
        private Label label_Rotate;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Rotate;
        private PictureBox pictureBox_Rotate;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Not_Value_Rotate_Left;


    }
}
