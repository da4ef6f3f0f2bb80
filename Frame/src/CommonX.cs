/*
 * Stores per-user settings as string values under a fixed root key in the current user's registry,
 * with every path built by keyPath and every single-value access going through read or write,
 * which turn any exception into null or false so callers get defaults instead of errors. The typed
 * LoadReg overloads convert what read returns, and SaveReg stores everything as text through
 * ToString, so an int saved as 42 reads back as "42" or 42. The reflection half gets or sets
 * members by name, calls parameterless methods and recolours controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// 本机注册表设置 (HKCU\Software\VBPOS\节点\子节点, 值名称=键) 与反射取值/赋值
    /// </summary>
    public static class CommonX
    {
        private const string RootKey = @"Software\VBPOS";

        /// <summary>
        /// Null or empty parts are skipped, so keyPath("Sales", "") gives the root plus "\Sales",
        /// and two empty parts give the root key itself.
        /// </summary>
        private static string keyPath(string section, string sub)
        {
            string path = RootKey;
            if (!string.IsNullOrEmpty(section)) path += "\\" + section;
            if (!string.IsNullOrEmpty(sub)) path += "\\" + sub;
            return path;
        }

        private static object read(string section, string sub, string name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath(section, sub)))
                {
                    // A missing key yields null, which the loaders treat like a missing value; a
                    // null name maps to "", the key's default value.
                    return key == null ? null : key.GetValue(name ?? "");
                }
            }
            catch
            {
                return null;
            }
        }

        private static bool write(string section, string sub, string name, object value)
        {
            try
            {
                // CreateSubKey opens the key if it exists and creates the whole path otherwise, so
                // a first save needs no setup.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath(section, sub)))
                {
                    key.SetValue(name ?? "", value.ToString());
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #region 注册表
        public static string LoadReg(string section, string sub, string name, string defaultValue)
        {
            object o = read(section, sub, name);
            return o == null ? defaultValue : o.ToString();
        }

        public static int LoadReg(string section, string sub, string name, int defaultValue)
        {
            object o = read(section, sub, name);
            // An absent value or one that is not an integer, such as "abc", returns defaultValue
            // instead of throwing.
            return o != null && int.TryParse(o.ToString(), out int i) ? i : defaultValue;
        }

        public static int LoadRegInt(string name)
        {
            // Reads from the root key itself, with no section or sub-key.
            return LoadReg("", "", name, 0);
        }

        public static bool SaveReg(string section, string sub, string name, string value)
        {
            return write(section, sub, name, value ?? "");
        }

        public static bool SaveReg(string section, string sub, string name, int value)
        {
            return write(section, sub, name, value);
        }

        /// <summary>
        /// 读出一个节点下的所有 名称-值
        /// </summary>
        public static Dictionary<string, string> LoadRegDictionary(string section, string sub)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath(section, sub)))
                {
                    if (key != null)
                    {
                        foreach (string name in key.GetValueNames())
                        {
                            // Concatenating with "" turns a null value into an empty string, and
                            // values of any registry type become text.
                            dic[name] = "" + key.GetValue(name);
                        }
                    }
                }
            }
            catch
            {
            }
            return dic;
        }

        public static bool DeleteReg(string section, string sub, string name)
        {
            try
            {
                // The key is opened writable; DeleteValue with false ignores a missing value, so
                // false comes back only for a missing key or an exception.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath(section, sub), true))
                {
                    if (key == null) return false;
                    key.DeleteValue(name, false);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除整个节点 (含子节点); 节点不存在也算成功
        /// </summary>
        public static bool deleteRegBy节点名称(string section)
        {
            try
            {
                // Passing false makes a missing tree raise no error, so deleting an absent section
                // still returns true.
                Registry.CurrentUser.DeleteSubKeyTree(keyPath(section, ""), false);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 反射
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// 取对象的属性值 (没有该属性时取同名字段或 _同名字段); 都没有返回 null
        /// </summary>
        public static object ReturnPropertyResult(object obj, string name)
        {
            Type t = obj.GetType();
            PropertyInfo p = t.GetProperty(name, All);
            // A readable property wins over a field of the same name; a write-only property falls
            // through to the field lookup.
            if (p != null && p.CanRead) return p.GetValue(obj, null);
            // For name "Text", the fields "Text" and then "_Text" are tried.
            FieldInfo f = t.GetField(name, All) ?? t.GetField("_" + name, All);
            return f == null ? null : f.GetValue(obj);
        }

        /// <summary>
        /// 给对象的属性 (或字段) 赋值; 找不到或类型不符返回 false
        /// </summary>
        public static bool SetControlProperty(object obj, string name, object value)
        {
            try
            {
                Type t = obj.GetType();
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null && p.CanWrite)
                {
                    // A value of the wrong type throws here, and the catch reports false.
                    p.SetValue(obj, value, null);
                    return true;
                }
                FieldInfo f = t.GetField(name, All) ?? t.GetField("_" + name, All);
                if (f == null) return false;
                f.SetValue(obj, value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 容器内所有有该属性的控件 (含下级容器) 都赋同一个值
        /// </summary>
        public static void SetContainerAllProperty(Control container, string name, object value)
        {
            foreach (Control c in container.Controls)
            {
                PropertyInfo p = c.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                // Only public writable properties whose type accepts the value are set, so passing
                // Color.Red sets BackColor on controls that have it and skips the rest;
                // IsInstanceOfType is false for null, so a null value sets nothing.
                if (p != null && p.CanWrite && p.PropertyType.IsInstanceOfType(value))
                {
                    p.SetValue(c, value, null);
                }
                // Children are visited after the control itself, reaching containers at any depth.
                if (c.HasChildren)
                {
                    SetContainerAllProperty(c, name, value);
                }
            }
        }

        /// <summary>
        /// 调用对象的无参数方法; 没有该方法返回 false
        /// </summary>
        public static bool RunMethod(object obj, string methodName)
        {
            if (obj == null) return false;
            // Only public instance methods with no parameters match; an exception thrown inside
            // the method reaches the caller wrapped in a TargetInvocationException by Invoke.
            MethodInfo m = obj.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (m == null) return false;
            m.Invoke(obj, null);
            return true;
        }

        /// <summary>
        /// 窗口所在分组 (MDI 主窗口) 的背景色; 独立窗口用自己的背景色
        /// </summary>
        public static Color GetGroupColor(Control c)
        {
            Form f = c.FindForm();
            // An MDI child takes its parent's colour; a control not on a form, or on a form
            // without an MDI parent, keeps its own.
            if (f != null && f.MdiParent != null) return f.MdiParent.BackColor;
            return c.BackColor;
        }

        /// <summary>
        /// 标记当前操作区: true 时背景换成提示色, false 时恢复窗口底色 (表格改单元格底色)
        /// </summary>
        public static void SetBackgroundColorChange(this Control c, bool isChange)
        {
            Color back = isChange ? SystemColors.Info : SystemColors.Window;
            // A grid's cells cover its own background, so the cell style is changed instead.
            DataGridView dgv = c as DataGridView;
            if (dgv != null)
                dgv.DefaultCellStyle.BackColor = back;
            else
                c.BackColor = back;
        }
        #endregion
    }
}
