namespace RENRITRO_Helper
{
    /// <summary>
    /// Which constructor PluginHelper calls for a plug-in form, and how the form is shown.
    /// The names of the three device plug-ins' own loaders stand side by side.
    /// </summary>
    public enum ParameterType
    {
        /// <summary>(parent)</summary>
        None,
        NONE,
        MdiParentForm,
        Form,
        CreateNative,
        /// <summary>(parent), always shown as a dialog.</summary>
        Dialog,
        /// <summary>(parent)</summary>
        Full,
        /// <summary>(parent, the values of the parameters in order)</summary>
        Argument,
        Form_Bool,
        CreateNativeAndPara,
        Parmeter_Fullscreen_Single,
        Parmeter_Fullscreen_Multiple,
        /// <summary>() : the form is handed back unshown, for the caller to put in a panel.</summary>
        Embedded,
        /// <summary>()</summary>
        CreateNull,
        /// <summary>(the values of the parameters in order), no parent.</summary>
        Parmeter_ForceToComponent
    }
}
