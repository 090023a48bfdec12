using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RENRITRO_Helper
{
    /// <summary>
    /// Opens a device plug-in form named "Namespace.Type,File.dll". The type is taken from the
    /// running program when it holds it, else from the DLL in the startup folder.
    /// </summary>
    public class PluginHelper
    {
        /// <summary>
        /// A load failure is shown in a message box and gives null. A dialog always gets a new
        /// instance; otherwise an open MDI child of the same type is reused.
        /// </summary>
        public Form LoadPlugInForm(Form parent, string typeName, ParameterType parameterType, Dictionary<string, object> parameters = null, bool isShowDialog = true)
        {
            try
            {
                string[] info = typeName.Split(',', ';');
                string type = info[0].Trim();
                string dllFile = info[1].Trim();
                Type formType = typeof(PluginHelper).Assembly.GetType(type) ?? Assembly.LoadFrom(Path.Combine(Application.StartupPath, dllFile)).GetType(type, true);
                return LoadMdiForm(parent, formType, parameterType, parameters, isShowDialog);
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex as TargetInvocationException)?.InnerException?.Message ?? ex.Message);
                return null;
            }
        }

        public Form LoadMdiForm(Form parent, Type formType, ParameterType parameterType, Dictionary<string, object> parameters, bool isShowDialog)
        {
            Form form = null;
            if (!isShowDialog && parameterType != ParameterType.Dialog && parameterType != ParameterType.Embedded && parent != null)
            {
                form = parent.MdiChildren.FirstOrDefault(child => child.GetType() == formType);
            }
            if (form == null)
            {
                List<object> args = new List<object>();
                if (parameterType != ParameterType.Embedded && parameterType != ParameterType.CreateNull && parameterType != ParameterType.Parmeter_ForceToComponent)
                {
                    args.Add(parent);
                }
                if (parameters != null)
                {
                    args.AddRange(parameters.Values);
                }
                form = (Form)Activator.CreateInstance(formType, BindingFlags.CreateInstance | BindingFlags.Public | BindingFlags.Instance | BindingFlags.OptionalParamBinding, null, args.ToArray(), null);
            }
            if (parameterType == ParameterType.Embedded)
            {
                return form;
            }
            if (isShowDialog || parameterType == ParameterType.Dialog)
            {
                form.ShowDialog();
                return form;
            }
            if (parent != null && parent.IsMdiContainer)
            {
                form.MdiParent = parent;
                form.Show();
            }
            else
            {
                form.Show(parent);
            }
            form.BringToFront();
            form.Activate();
            return form;
        }
    }
}
