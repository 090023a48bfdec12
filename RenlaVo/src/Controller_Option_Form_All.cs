/*
 * Declares the fields of a Windows Forms options window, both its runtime state and its controls.
 * The runtime state is two Form references, two child option-form references, a search flag, a
 * stored game id and a mouse offset with its pressed flag, plus an imported Win32 call that trims
 * the process working set. The remaining fields are controls, grouped under section panels for
 * haptics, game configuration, controller, sitting and vehicle settings, statistics and a
 * scrollable game list. Many adjustable settings repeat one set of controls: a title label, Reduce
 * and Add Panels, a slider of one of the Gateway scroll types, end labels, and a Default Gateway
 * button with its caption label. On/off choices are drawn as two Panels, each with its own label.
 */
using Gateway;
using RenlaVo.Properties;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace RenlaVo
{
    public partial class Controller_Option_Form_All : Form
    {
        /// <summary>
        /// Starts null and is only set when the form is assigned elsewhere, so any use must check
        /// for null first.
        /// </summary>
        Form parent_home = null;
        /// <summary>
        /// Starts null like parent_home; nothing in this part assigns it.
        /// </summary>
        Form form1 = null;
        /// <summary>
        /// Starts null, so it must be created or null-checked before a member of it is used.
        /// </summary>
        Controller_Option_Form_Walk_C frm = null;
        /// <summary>
        /// Starts null, with the same null-check rule as frm.
        /// </summary>
        Controller_Option_Form_Loco_S_New frm_locos = null;

        /// <summary>
        /// Starts false. It is a plain field with no locking, so it must only be read and written
        /// on the UI thread.
        /// </summary>
        private bool Searching = false;
        /// <summary>
        /// Defaults to 0 until a game id is stored. Code that reads it should not treat 0 as a real
        /// game unless ids are known to start above 0.
        /// </summary>
        private int runningGameId = 0;

        /// <summary>
        /// Only meaningful while isMouseDown is true. Once the button is released, the stored
        /// offset is stale and must not be used.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// Starts false. It must be reset on mouse-up, or a later mouse move would act on an old
        /// mouseOffset.
        /// </summary>
        private bool isMouseDown = false;

        /// <summary>
        /// Win32 call on the given process handle. Passing -1 for both sizes asks Windows to trim
        /// the process's working set. Trimmed pages move out of physical memory but stay allocated,
        /// so touching them again faults them back in and can briefly slow the UI. A false return
        /// means the call failed; the working set is then left as it was.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Designer container for components such as the ToolTip and the Timers. Disposing the form
        /// must also dispose this container, or the timers can keep ticking against a closed form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One ToolTip instance serves every control on the form. Text set for one control does not
        /// affect the others.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread. Handlers may therefore touch
        /// controls directly, but a slow handler freezes the window until it returns.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Haptics group container. Setting Visible to false on a Panel also hides every child
        /// control inside it, so the whole group below can be shown or hidden through this one
        /// field.
        /// </summary>
        private System.Windows.Forms.Panel panel_Haptics;
        /// <summary>
        /// Label.Text holds only a string, so any level shown here is a formatted copy of a value.
        /// Reading it back as a number would need parsing.
        /// </summary>
        private System.Windows.Forms.Label label_haptic_walk_level_status;
        /// <summary>
        /// The Reduce and Add steppers are Panels, which are not selectable controls. They take no
        /// keyboard focus and ignore Enter and Space, so they react only to mouse events.
        /// </summary>
        private System.Windows.Forms.Panel Button_haptic_walk_level_Reduce;
        private System.Windows.Forms.Panel Button_haptic_walk_level_Add;
        /// <summary>
        /// The Test and Default buttons use the Gateway button type, while the Add and Reduce
        /// steppers are plain Panels. Their click handling therefore has to be wired on the Panel
        /// itself.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_haptic_walk_level_Test;
        /// <summary>
        /// If this caption label is laid over its button, the label receives the mouse events for
        /// its own area. Clicks there reach the button only if they are forwarded.
        /// </summary>
        private System.Windows.Forms.Label label_haptic_walk_level_Test;
        private Gateway.RENRITRO_Gateway_Button_New Button_haptic_walk_level_Default;
        private System.Windows.Forms.Label label_haptic_walk_level_Default;
        /// <summary>
        /// The controller vibration row repeats the walk level row's set of controls: a status
        /// label, Reduce and Add Panels, and Test and Default Gateway buttons with captions.
        /// </summary>
        private System.Windows.Forms.Label label_haptic_controller_vibration_status;
        private System.Windows.Forms.Panel Button_haptic_controller_vibration_Reduce;
        private System.Windows.Forms.Panel Button_haptic_controller_vibration_Add;
        private Gateway.RENRITRO_Gateway_Button_New Button_haptic_controller_vibration_Test;
        private System.Windows.Forms.Label label_haptic_controller_vibration_Test;
        private Gateway.RENRITRO_Gateway_Button_New Button_haptic_controller_vibration_Default;
        private System.Windows.Forms.Label label_haptic_controller_vibration_Default;
        /// <summary>
        /// The OFF and ON captions are Labels with no Checked state of their own. Whichever side is
        /// shown as active must be set and kept in step by code.
        /// </summary>
        private System.Windows.Forms.Label label_Haptic_Feekback_OFF;
        private System.Windows.Forms.Label label_haptic_walk_movement;
        private System.Windows.Forms.Label label_Haptic_Feekback_ON;
        private System.Windows.Forms.Label label_haptic_controller_vibration;
        private System.Windows.Forms.Label label_Haptic_Feekback;
        /// <summary>
        /// Container for the game configuration section. Its contents scroll inside
        /// panel_GameConfig_masking through GameConfig_VScroll.
        /// </summary>
        private System.Windows.Forms.Panel panel_GameConfig;
        private System.Windows.Forms.Label label_Control_Component_Global;
        private System.Windows.Forms.Label label_Direction_Datum_Global;
        private System.Windows.Forms.Panel panel_Controller;
        /// <summary>
        /// Default button for the walking accuracy slider. It has the same type as the other
        /// Default buttons, so it can share their click handling pattern.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Walking_accuracy_Default;
        private System.Windows.Forms.Label label_Walking_accuracy_Default;
        private System.Windows.Forms.Label label_CCS_Fun;
        /// <summary>
        /// The CCS ON and OFF panels form a two-way choice, but nothing in a Panel makes the two
        /// exclusive the way RadioButtons are. Code has to mark one and clear the other.
        /// </summary>
        private System.Windows.Forms.Panel Button_CCS_ON;
        private System.Windows.Forms.Label label_CCS_ON;
        private System.Windows.Forms.Panel Button_CCS_OFF;
        private System.Windows.Forms.Label label_CCS_OFF;
        /// <summary>
        /// Sliders come in several custom types (RENRITRO_HScroll_New, RENRITRO_HScroll_Speed_New,
        /// RENRITRO_HScroll). Code that reads or sets a value must use the member of the matching
        /// type; they are not interchangeable.
        /// </summary>
        private Gateway.RENRITRO_HScroll_New Mapping_Walking_accuracy_Scroll;
        /// <summary>
        /// The Accuracy and Fluency labels stand at the two ends of
        /// Mapping_Walking_accuracy_Scroll. They take the place of the MIN and MAX labels used by
        /// other rows.
        /// </summary>
        private System.Windows.Forms.Label label_Walking_Accuracy_Accuracy;
        private System.Windows.Forms.Label label_Walking_Accuracy_Fluency;
        private System.Windows.Forms.Panel Button_Walking_accuracy_Add;
        private System.Windows.Forms.Label label_Walking_Accuracy;
        private System.Windows.Forms.Panel Button_Walking_accuracy_Reduce;
        /// <summary>
        /// This slider is RENRITRO_HScroll_Speed_New, unlike the RENRITRO_HScroll_New walking
        /// accuracy slider above it, even though both rows use the same Add, Reduce and Default
        /// controls.
        /// </summary>
        private Gateway.RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        /// <summary>
        /// The Fast and Slow labels mark the two ends of Mapping_Speed_Scroll.
        /// </summary>
        private System.Windows.Forms.Label label_Mapping_Speed_Fast;
        private System.Windows.Forms.Label label_Mapping_Speed_Slow;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Add;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Reduce;
        private Gateway.RENRITRO_Gateway_Button_New Button_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed;
        /// <summary>
        /// Container for the sitting section, which holds the RRSimulation, vehicle speed, sit
        /// walking and quick drive settings declared nearby.
        /// </summary>
        private System.Windows.Forms.Panel panel_Sitting;
        private Gateway.RENRITRO_Gateway_Button_New Button_RRSimulation_Default;
        private System.Windows.Forms.Label label_RRSimulation_Default;
        /// <summary>
        /// Both sitting sliders, RRSimulation and VehicleSpeed, are RENRITRO_HScroll_Speed_New.
        /// Each has its own Default button and its own Reduce and Add panels.
        /// </summary>
        private Gateway.RENRITRO_HScroll_Speed_New renriTro_HScroll_RRSimulation;
        private Gateway.RENRITRO_HScroll_Speed_New renriTro_HScroll_VehicleSpeed;
        private Gateway.RENRITRO_Gateway_Button_New Button_VehicleSpeed_Default;
        private System.Windows.Forms.Label label_VehicleSpeed_Default;
        /// <summary>
        /// Container for the vehicle category entries, which are declared as label and picture
        /// pairs for aircraft, mounts, heavy vehicles and auto.
        /// </summary>
        private System.Windows.Forms.Panel panel_VehicleHub;
        /// <summary>
        /// The sit walking ON and OFF panels follow the same two-panel on/off layout as CCS, with
        /// no built-in exclusivity.
        /// </summary>
        private System.Windows.Forms.Panel panel_SitWalking_ON;
        private System.Windows.Forms.Label label_SitWalking_ON;
        private System.Windows.Forms.Panel panel_SitWalking_OFF;
        private System.Windows.Forms.Label label_SitWalking_OFF;
        /// <summary>
        /// The RRSimulation Reduce and Add panels are declared here, while its MIN and MAX labels
        /// are declared much further down with the other end labels.
        /// </summary>
        private System.Windows.Forms.Panel panel_RRSimulation_Reduce;
        private System.Windows.Forms.Panel panel_RRSimulation_Add;
        private System.Windows.Forms.Label labRRSimulation;
        private System.Windows.Forms.Label labAIRCRAFT;
        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the image it replaces. Swapping
        /// pictures repeatedly leaves disposal to the caller.
        /// </summary>
        private System.Windows.Forms.PictureBox picAIRCRAFT;
        private System.Windows.Forms.Label labMOUNTS;
        private System.Windows.Forms.PictureBox picMOUNTS;
        private System.Windows.Forms.Label labHEAVYVEHICLES;
        /// <summary>
        /// The heavy vehicles picture uses the name piclabHEAVYVEHICLES, not the pic-plus-name
        /// pattern of its siblings, so a search for picHEAVYVEHICLES will not find it.
        /// </summary>
        private System.Windows.Forms.PictureBox piclabHEAVYVEHICLES;
        /// <summary>
        /// This is the vehicle speed Add panel. Its matching Reduce panel,
        /// panel_VehicleSpeed_Reduce, is declared well below it.
        /// </summary>
        private System.Windows.Forms.Panel panel_VehicleSpeed_Add;
        private System.Windows.Forms.Label labVehicleSpeedText;
        private System.Windows.Forms.Label labAUTO;
        private System.Windows.Forms.PictureBox picAUTO;
        private System.Windows.Forms.Label labVRCharText;
        /// <summary>
        /// The VR character ON and OFF panels follow the same two-panel on/off layout, each with
        /// its own label.
        /// </summary>
        private System.Windows.Forms.Panel panelVRCharON;
        private System.Windows.Forms.Label labVRCharON;
        private System.Windows.Forms.Panel panelVRCharOFF;
        private System.Windows.Forms.Label labVRCharOFF;
        private Gateway.RENRITRO_Gateway_Button_New renriTro_Gateway_Button4;
        private Gateway.RENRITRO_Gateway_Button_New renriTro_Gateway_Button1;
        /// <summary>
        /// The search trigger is a Panel, not a Button, so it cannot be activated from the
        /// keyboard. It pairs with textBox_Search and the Searching flag.
        /// </summary>
        private System.Windows.Forms.Panel Button_Search;
        /// <summary>
        /// This masking panel clips the game list. Game_List_VScroll scrolls the content inside it,
        /// so the list's height must exceed the mask for scrolling to have any effect.
        /// </summary>
        private System.Windows.Forms.Panel panel_game_List_masking;
        /// <summary>
        /// The game list's vertical scroller. It has the RENRITRO_VScroll_New type, as do
        /// controller_VScroll and GameConfig_VScroll.
        /// </summary>
        private Gateway.RENRITRO_VScroll_New Game_List_VScroll;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        private System.Windows.Forms.Label labController;
        private System.Windows.Forms.Label labSitting;
        /// <summary>
        /// Holds the Add and Scan game buttons, each with a caption label and a picture. The Delete
        /// game button and its label and picture are declared separately below.
        /// </summary>
        private System.Windows.Forms.Panel panel_Button_Scan_And_Add;
        private Gateway.RENRITRO_Gateway_Button_New Button_Add_Game;
        private System.Windows.Forms.Label label_Add_Game;
        private System.Windows.Forms.PictureBox pictureBox_Add_Game;
        private Gateway.RENRITRO_Gateway_Button_New Button_Scan_Games;
        private System.Windows.Forms.Label label_Scan_Games;
        private System.Windows.Forms.PictureBox pictureBox_Scan_Games;
        private System.Windows.Forms.Label labHaptics;
        private System.Windows.Forms.Label labGameSetting;
        /// <summary>
        /// Search text input. Its changes go together with the Searching flag, so both should be
        /// updated on the UI thread.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Search;
        /// <summary>
        /// The names panel_other_controller and panel_ohter_Haptics are spelled differently, so
        /// each must be looked up exactly as written.
        /// </summary>
        private System.Windows.Forms.Panel panel_other_controller;
        private System.Windows.Forms.Panel panel_ohter_Haptics;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel_GameSettingMappingController;
        /// <summary>
        /// A second auto picture next to picAUTO. The two are separate controls, so an image change
        /// on one does not affect the other.
        /// </summary>
        private System.Windows.Forms.PictureBox picAUTO_1;
        /// <summary>
        /// The two haptic sliders use the RENRITRO_HScroll type, not the _New or Speed_New types
        /// used for the other sliders.
        /// </summary>
        private Gateway.RENRITRO_HScroll haptic_controller_vibration_Scroll;
        /// <summary>
        /// label_SprintSource is a different field from label_Sprint_Source further down. The two
        /// names differ only by an underscore, which makes them easy to mix up.
        /// </summary>
        private System.Windows.Forms.Label label_SprintSource;
        /// <summary>
        /// The cruise speed row repeats the mapping speed row: Fast and Slow labels, Add and Reduce
        /// panels, a Default button and a Speed_New slider.
        /// </summary>
        private System.Windows.Forms.Label label_Cruise_Speed_Fast;
        private System.Windows.Forms.Label label_Cruise_Speed_Slow;
        private System.Windows.Forms.Panel Button_Cruise_Speed_Add;
        private System.Windows.Forms.Panel Button_Cruise_Speed_Reduce;
        private Gateway.RENRITRO_Gateway_Button_New Button_Cruise_Speed_Default;
        private System.Windows.Forms.Label label_Cruise_Speed_Default;
        private System.Windows.Forms.Label label_Cruise_Speed;
        private Gateway.RENRITRO_HScroll_Speed_New Cruise_Speed_Scroll;
        /// <summary>
        /// Container for the CCS on/off choice, whose title label is label_CCS_Fun.
        /// </summary>
        private System.Windows.Forms.Panel panel_CCS_Fun;
        /// <summary>
        /// label_JumpSource is distinct from label_Jump_Source. Likewise label_WalkSpeedType below
        /// is distinct from label_Walk_Speed_Type.
        /// </summary>
        private System.Windows.Forms.Label label_JumpSource;
        private Gateway.RENRITRO_Gateway_Button_New Button_Delete_Game;
        private System.Windows.Forms.Label label_Delete_Game;
        private System.Windows.Forms.PictureBox pictureBox_Delete_Game;
        /// <summary>
        /// Game configuration hint texts and icons. The fourth and fifth hint labels use a label1_
        /// prefix instead of label_.
        /// </summary>
        private System.Windows.Forms.Label label_GameConfig_Hint1;
        private System.Windows.Forms.PictureBox pictureBox_GameConfig_Hint1;
        private System.Windows.Forms.Label label_GameConfig_Hint2;
        private System.Windows.Forms.PictureBox pictureBox_GameConfig_Hint2;
        private System.Windows.Forms.Label label_GameConfig_Hint3;
        private System.Windows.Forms.Label label1_GameConfig_Hint4;
        private System.Windows.Forms.PictureBox pictureBox_GameConfig_Hint3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label_WalkSpeedType;
        /// <summary>
        /// The quick drive ON and OFF panels are two-way choices like the others. The section's
        /// container and title are panel_Quick_Drive and label_Quick_Drive, declared further down.
        /// </summary>
        private System.Windows.Forms.Panel panel_QuickDrive_ON;
        private System.Windows.Forms.Label label_QuickDrive_ON;
        private System.Windows.Forms.Panel panel_QuickDrive_OFF;
        private System.Windows.Forms.Label label_QuickDrive_OFF;
        private System.Windows.Forms.Label label_Title;
        /// <summary>
        /// Back and Close are both Panels, so, like the steppers, they respond only to mouse
        /// events.
        /// </summary>
        private System.Windows.Forms.Panel Button_Back;
        /// <summary>
        /// The game list hint labels are spelled lable_ rather than label_, and a search must match
        /// that spelling.
        /// </summary>
        private System.Windows.Forms.Label lable_Game_List_Hint1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox_Sitting;
        private System.Windows.Forms.PictureBox pictureBox_Game_List_Hint;
        private System.Windows.Forms.PictureBox pictureBox_Haptics;
        private System.Windows.Forms.Label lable_Game_List_Hint;
        private System.Windows.Forms.PictureBox pictureBox_Game_List_Hint1;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Button_Launch_Game and Button_Launch are separate Gateway buttons, each with its own
        /// caption label.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Launch_Game;
        private System.Windows.Forms.Label label_Launch_Game;
        private System.Windows.Forms.Panel panel_Top;
        /// <summary>
        /// Scroller for the controller section. It pairs with panel_Controller_masking.
        /// </summary>
        private Gateway.RENRITRO_VScroll_New controller_VScroll;
        /// <summary>
        /// Masking panel for the controller page, paired with controller_VScroll in the same
        /// clip-and-scroll arrangement as the game list.
        /// </summary>
        private System.Windows.Forms.Panel panel_Controller_masking;
        /// <summary>
        /// ComboBox.SelectedIndexChanged fires both when the user picks an entry and when
        /// SelectedIndex is set in code. SelectedIndex is -1 when nothing is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Sort;
        /// <summary>
        /// The Default, Save as new and Import Gateway buttons each have their own caption label.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Default;
        private System.Windows.Forms.Label label_Default;
        private Gateway.RENRITRO_Gateway_Button_New Button_SaveAsNew;
        private System.Windows.Forms.Label label_SaveAsNew;
        private Gateway.RENRITRO_Gateway_Button_New Button_Import;
        private System.Windows.Forms.Label label_Import;
        /// <summary>
        /// The edge panels are Top, Bottom, Left, and Bottom_1 and Bottom_2. Each is a separate
        /// Panel with its own children.
        /// </summary>
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel_Left;
        /// <summary>
        /// Three separate receiver status PictureBoxes. Updating one leaves the other two
        /// unchanged.
        /// </summary>
        private System.Windows.Forms.PictureBox picReceiverStatus2;
        private System.Windows.Forms.PictureBox picReceiverStatus;
        private System.Windows.Forms.PictureBox picReceiverStatus1;
        private System.Windows.Forms.Label label_step;
        /// <summary>
        /// Despite the Panel_ prefix, this field is a Gateway button, so any code using it must go
        /// by that type.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Panel_Device_Manager;
        private System.Windows.Forms.Label label_Button_Device_Manager;
        private System.Windows.Forms.PictureBox Picturebox_Sensor_Update;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Panel panel_Bottom_1;
        private System.Windows.Forms.Label label_Left_Handed_Mode;
        /// <summary>
        /// The left-handed mode ON and OFF panels follow the same two-panel on/off layout as the
        /// other toggles.
        /// </summary>
        private System.Windows.Forms.Panel Button_Left_Handed_Mode_ON;
        private System.Windows.Forms.Label label_Left_Handed_Mode_ON;
        private System.Windows.Forms.Panel Button_Left_Handed_Mode_OFF;
        private System.Windows.Forms.Label label_Left_Handed_Mode_OFF;
        private System.Windows.Forms.Label label_Orlginal_Trackpad_Title;
        /// <summary>
        /// Each source dropdown is built from four controls: a Gateway button, a list-arrow
        /// PictureBox, a label and a ComboBox. The same set repeats for walk controller, direction,
        /// trigger, speed type, sprint and jump sources.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Orlginal_Trackpad;
        private System.Windows.Forms.PictureBox Button_Orlginal_Trackpad_List;
        private System.Windows.Forms.Label label_Orlginal_Trackpad;
        /// <summary>
        /// A ComboBox with the default DropDown style accepts typed text, so its Text may not match
        /// any item. Code that reads a choice should use SelectedIndex or SelectedItem.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Orlginal_Trackpad;
        /// <summary>
        /// The sprint threshold MIN and MAX labels belong to Sprint_Threshold_Scroll, which is
        /// RENRITRO_HScroll_Speed_New. The matching jump threshold slider is RENRITRO_HScroll_New,
        /// a different type.
        /// </summary>
        private System.Windows.Forms.Label label_Sprint_Threshold_MAX;
        private System.Windows.Forms.Label label_Sprint_Threshold_MIN;
        private System.Windows.Forms.Panel Button_Sprint_Threshold_Add;
        private System.Windows.Forms.Label label_Sprint_Mode;
        private System.Windows.Forms.Panel Button_Sprint_Threshold_Reduce;
        /// <summary>
        /// The sprint mode ON and OFF panels follow the same two-panel on/off layout.
        /// </summary>
        private System.Windows.Forms.Panel Button_Sprint_Mode_ON;
        private System.Windows.Forms.Label label_Sprint_Mode_ON;
        private System.Windows.Forms.Panel Button_Sprint_Mode_OFF;
        private System.Windows.Forms.Label label_Sprint_Mode_OFF;
        private System.Windows.Forms.Panel panel_Sprint_Mode;
        private System.Windows.Forms.Panel panel_Sprint_Threshold;
        private System.Windows.Forms.Label label_Sprint_Threshold;
        private Gateway.RENRITRO_Gateway_Button_New Button_Sprint_Threshold_Default;
        private System.Windows.Forms.Label label_Sprint_Threshold_Default;
        /// <summary>
        /// The jump threshold and jump mode fields mirror the sprint threshold and sprint mode
        /// fields one for one.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Jump_Threshold_Default;
        private System.Windows.Forms.Label label_Jump_Threshold_Default;
        private System.Windows.Forms.Panel panel_Jump_Threshold;
        private System.Windows.Forms.Label label_Jump_Threshold;
        private System.Windows.Forms.Panel panel_Jump_Mode;
        private System.Windows.Forms.Panel Button_Jump_Mode_ON;
        private System.Windows.Forms.Label label_Jump_Mode_ON;
        private System.Windows.Forms.Panel Button_Jump_Mode_OFF;
        private System.Windows.Forms.Label label_Jump_Mode_OFF;
        private System.Windows.Forms.Label label_Jump_Threshold_MAX;
        private System.Windows.Forms.Label label_Jump_Threshold_MIN;
        private System.Windows.Forms.Panel Button_Jump_Threshold_Add;
        private System.Windows.Forms.Label label_Jump_Mode;
        private System.Windows.Forms.Panel Button_Jump_Threshold_Reduce;
        private Gateway.RENRITRO_HScroll_New Jump_Threshold_Scroll;
        /// <summary>
        /// Masking panel for the game configuration page, paired with GameConfig_VScroll.
        /// </summary>
        private System.Windows.Forms.Panel panel_GameConfig_masking;
        /// <summary>
        /// Scroller for the game configuration section. It pairs with panel_GameConfig_masking.
        /// </summary>
        private Gateway.RENRITRO_VScroll_New GameConfig_VScroll;
        private Gateway.RENRITRO_Gateway_Button_New Button_Walk_Controller_Source;
        private System.Windows.Forms.PictureBox Button_Walk_Controller_Source_List;
        private System.Windows.Forms.Label label_Walk_Controller_Source;
        private System.Windows.Forms.ComboBox comboBox_Walk_Controller_Source;
        /// <summary>
        /// The direction source button and its list picture are spelled Directlon, but the label
        /// and ComboBox use Direction. A search for one spelling misses the other.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Walk_Directlon_Source;
        private System.Windows.Forms.PictureBox Button_Walk_Directlon_Source_List;
        private System.Windows.Forms.Label label_Walk_Direction_Source;
        private System.Windows.Forms.ComboBox comboBox_Walk_Direction_Source;
        private Gateway.RENRITRO_Gateway_Button_New Button_Walk_Trigger_Source;
        private System.Windows.Forms.PictureBox Button_Walk_Trigger_Source_List;
        private System.Windows.Forms.Label label_Walk_Trigger_Source;
        private System.Windows.Forms.ComboBox comboBox_Walk_Trigger_Source;
        private Gateway.RENRITRO_Gateway_Button_New Button_Walk_Speed_Type;
        private System.Windows.Forms.PictureBox Button_Walk_Speed_Type_List;
        private System.Windows.Forms.Label label_Walk_Speed_Type;
        private System.Windows.Forms.ComboBox comboBox_Walk_Speed_Type;
        private Gateway.RENRITRO_Gateway_Button_New Button_Sprint_Source;
        private System.Windows.Forms.PictureBox Button_Sprint_Source_List;
        private System.Windows.Forms.Label label_Sprint_Source;
        private System.Windows.Forms.ComboBox comboBox_Sprint_Source;
        private Gateway.RENRITRO_Gateway_Button_New Button_Jump_Source;
        private System.Windows.Forms.PictureBox Button_Jump_Source_List;
        private System.Windows.Forms.Label label_Jump_Source;
        private System.Windows.Forms.ComboBox comboBox_Jump_Source;
        private System.Windows.Forms.Label label_Mapping_Controller_Global;
        /// <summary>
        /// The dead zone and active zone rows each have a Default button, MIN and MAX labels, and
        /// Add and Reduce panels. Both sliders are RENRITRO_HScroll_New, and label_Dead_Zone is
        /// declared apart from them further down.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Dead_Zone_Default;
        private System.Windows.Forms.Label label_Dead_Zone_Default;
        private System.Windows.Forms.Label label_Dead_Zone_MAX;
        private System.Windows.Forms.Label label_Dead_Zone_MIN;
        private System.Windows.Forms.Panel Button_Dead_Zone_Add;
        private System.Windows.Forms.Panel Button_Dead_Zone_Reduce;
        private Gateway.RENRITRO_Gateway_Button_New Button_Active_Zone_Default;
        private System.Windows.Forms.Label label_Active_Zone_Default;
        private System.Windows.Forms.Label label_Active_Zone;
        private System.Windows.Forms.Label label_Active_Zone_MAX;
        private System.Windows.Forms.Label label_Active_Zone_MIN;
        private System.Windows.Forms.Panel Button_Active_Zone_Add;
        private System.Windows.Forms.Panel Button_Active_Zone_Reduce;
        private Gateway.RENRITRO_HScroll_New Dead_Zone_Scroll;
        private Gateway.RENRITRO_HScroll_New Active_Zone_Scroll;
        /// <summary>
        /// The curve row follows the dead zone row's layout, with Curve_Scroll as its
        /// RENRITRO_HScroll_New slider.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Curve_Default;
        private System.Windows.Forms.Label label_Curve_Default;
        private System.Windows.Forms.Label label_Curve;
        private System.Windows.Forms.Label label_Curve_MAX;
        private System.Windows.Forms.Label label_Curve_MIN;
        private System.Windows.Forms.Panel Button_Curve_Add;
        private System.Windows.Forms.Panel Button_Curve_Reduce;
        private Gateway.RENRITRO_HScroll_New Curve_Scroll;
        /// <summary>
        /// The max speed in game row's slider, Max_Speed_in_Game_Scroll, is
        /// RENRITRO_HScroll_Speed_New, and its container panel is declared further down.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Max_Speed_in_Game_Default;
        private System.Windows.Forms.Label label_Max_Speed_in_Game_Default;
        private System.Windows.Forms.Label label_Max_Speed_in_Game;
        private System.Windows.Forms.Label label_Max_Speed_in_Game_MAX;
        private System.Windows.Forms.Label label_Max_Speed_in_Game_MIN;
        private System.Windows.Forms.Panel Button_Max_Speed_in_Game_Add;
        private System.Windows.Forms.Panel Button_Max_Speed_in_Game_Reduce;
        private System.Windows.Forms.PictureBox pictureBox_Sort;
        private System.Windows.Forms.Label label1_GameConfig_Hint5;
        private System.Windows.Forms.Panel panel_Quick_Drive;
        /// <summary>
        /// The sit walking speed row has a Speed_New slider, a Default button, and Add and Reduce
        /// panels declared a few lines apart.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_SitWalkingSpeed_Default;
        private System.Windows.Forms.Label label_SitWalkingSpeed_Default;
        private System.Windows.Forms.Label labSitWalkingSpeed;
        private Gateway.RENRITRO_HScroll_Speed_New renriTro_HScroll_SitWalking;
        private System.Windows.Forms.Panel panel_SitWalking_Add;
        private System.Windows.Forms.PictureBox pictureBox_RRSimulation_Hint;
        private System.Windows.Forms.Label label_Quick_Drive;
        private System.Windows.Forms.Panel panel_SitWalking_Reduce;
        private System.Windows.Forms.Panel panel_VehicleSpeed_Reduce;
        private Gateway.RENRITRO_Gateway_Button_New Button_Save;
        private System.Windows.Forms.Label label_Save;
        private System.Windows.Forms.Label labSitWalking;
        private System.Windows.Forms.Label label_Configuration;
        private System.Windows.Forms.PictureBox pictureBox_Configuration;
        /// <summary>
        /// Configuration selector. The same ComboBox rule applies here: its SelectedIndexChanged
        /// also fires on selections made in code.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Configuration;
        private System.Windows.Forms.Label label_Dead_Zone;
        private Gateway.RENRITRO_HScroll_Speed_New Sprint_Threshold_Scroll;
        private Gateway.RENRITRO_HScroll_Speed_New Max_Speed_in_Game_Scroll;
        private System.Windows.Forms.Panel panel_Orlginal_Trackpad;
        private System.Windows.Forms.Panel panel_Walking_Accuracy;
        private System.Windows.Forms.Panel Button_Close;
        /// <summary>
        /// A second UI-thread timer, separate from timer1. Each has its own interval and its own
        /// start and stop, so stopping one leaves the other running.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// The walk level slider has the same RENRITRO_HScroll type as
        /// haptic_controller_vibration_Scroll.
        /// </summary>
        private Gateway.RENRITRO_HScroll haptic_walk_level_Scroll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_Click_To_View_Click;
        private System.Windows.Forms.Label label_Click_To_View;
        private Gateway.RENRITRO_Gateway_Button_New Button_Walk_Default;
        private System.Windows.Forms.Label label_Walk_Default;
        /// <summary>
        /// Four Gateway buttons whose names match the controller, game setting, sitting and haptics
        /// section panels.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_Controller;
        private Gateway.RENRITRO_Gateway_Button_New Button_GameSetting;
        private Gateway.RENRITRO_Gateway_Button_New Button_Sitting;
        private Gateway.RENRITRO_Gateway_Button_New Button_Haptics;
        private System.Windows.Forms.Panel panel_Bottom_2;
        /// <summary>
        /// Statistics area. The km, Kcal and Steps value labels are declared at the end of the
        /// list.
        /// </summary>
        private System.Windows.Forms.Panel panel_Statistics;
        private System.Windows.Forms.Label label_Statistics_clickToChange;
        private System.Windows.Forms.Label label_Statistics;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_Jump_Mode_Hint;
        private System.Windows.Forms.Label label_VehicleSpeed_MAX;
        private System.Windows.Forms.Label label_VehicleSpeed_MIN;
        private System.Windows.Forms.Label label_RRSimulation_MAX;
        private System.Windows.Forms.Label label_RRSimulation_MIN;
        private System.Windows.Forms.Label label_haptic_walk_level_MAX;
        private System.Windows.Forms.Label label_haptic_walk_level_MIN;
        private System.Windows.Forms.Label label_haptic_controller_vibration_MAX;
        private System.Windows.Forms.Label label_haptic_controller_vibration_MIN;
        /// <summary>
        /// Hint panels for the dead zone, active zone and curve rows.
        /// </summary>
        private System.Windows.Forms.Panel panel_Dead_Zone_Hint;
        private System.Windows.Forms.Panel panel_Active_Zone_Hint;
        private System.Windows.Forms.Panel panel_Curve_Hint;
        private System.Windows.Forms.Panel panel_Max_Speed_in_Game;
        /// <summary>
        /// A plain Windows Forms Button. Unlike the Panel controls it is selectable, takes focus
        /// and responds to Enter and Space.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Sensor sensitivity slider, RENRITRO_HScroll_Speed_New. Its ends are labeled by
        /// label_Low_Misjudge and label_Precise.
        /// </summary>
        private Gateway.RENRITRO_HScroll_Speed_New Sensor_Sensitivity_Speed_Scroll;
        private System.Windows.Forms.Panel panel_Sensor_Sensitivity;
        private Gateway.RENRITRO_Gateway_Button_New Button_Sensor_Sensitivity_Default;
        private System.Windows.Forms.Label label_Sensor_Sensitivity_Default;
        private System.Windows.Forms.Label label_Low_Misjudge;
        private System.Windows.Forms.Panel panel_Sensor_Sensitivity_Add;
        private System.Windows.Forms.Label label_Sensor_Sensitivity;
        private System.Windows.Forms.Panel panel_Sensor_Sensitivity_Reduce;
        private System.Windows.Forms.Label label_Precise;
        /// <summary>
        /// Current controller title, name label and picture.
        /// </summary>
        private System.Windows.Forms.Label label_Current_Controllers;
        private System.Windows.Forms.Label label_Current_Controllers_Name;
        private System.Windows.Forms.PictureBox pictureBox_Current_Controllers;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        /// <summary>
        /// label_Haptic_Walk_ON and label_Haptic_Walk_OFF are separate from the
        /// label_Haptic_Feekback ON and OFF labels.
        /// </summary>
        private System.Windows.Forms.Label label_Haptic_Walk_OFF;
        private System.Windows.Forms.Label label_Haptic_Walk_ON;
        private Gateway.RENRITRO_Gateway_Button_New Button_Launch;
        private System.Windows.Forms.Label label_Launch;
        private Gateway.RENRITRO_Gateway_Button_New Button_VRify;
        private System.Windows.Forms.Label label_VRify;
        /// <summary>
        /// OSC section container with an image, a hint picture and four numbered text labels.
        /// </summary>
        private System.Windows.Forms.Panel panel_Game_Config_OSC;
        private System.Windows.Forms.PictureBox pictureBox_OSC_Img;
        private System.Windows.Forms.Label label_OSC_2;
        private System.Windows.Forms.Label label_OSC_1;
        private System.Windows.Forms.PictureBox pictureBox_OSC_Hint;
        private System.Windows.Forms.Label label_OSC_0;
        private System.Windows.Forms.Label label_OSC_3;
        /// <summary>
        /// A second VRify Gateway button with its own caption, separate from Button_VRify.
        /// </summary>
        private Gateway.RENRITRO_Gateway_Button_New Button_VRify_No;
        private System.Windows.Forms.Label label_VRify_No;
        private System.Windows.Forms.Label label_Both_Trigger_Calibration;
        /// <summary>
        /// The both-trigger calibration ON and OFF panels are a two-way choice with a hint panel,
        /// and code must keep one side marked.
        /// </summary>
        private System.Windows.Forms.Panel Button_Both_Trigger_Calibration_ON;
        private System.Windows.Forms.Label label_Both_Trigger_Calibration_ON;
        private System.Windows.Forms.Panel Button_Both_Trigger_Calibration_OFF;
        private System.Windows.Forms.Label label_Both_Trigger_Calibration_OFF;
        private System.Windows.Forms.Panel panel_Both_Trigger_Calibration_Hint;
        /// <summary>
        /// Plain CheckBox. Its CheckedChanged event fires both on user clicks and when Checked is
        /// set in code, so handlers must tolerate programmatic updates.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Statistics value labels. Label.Text takes strings, so numbers shown here must be
        /// formatted when set.
        /// </summary>
        private System.Windows.Forms.Label label_Statistics_km;
        private System.Windows.Forms.Label label_Statistics_Kcal;
        private System.Windows.Forms.Label label_Statistics_Steps;
    }
}
