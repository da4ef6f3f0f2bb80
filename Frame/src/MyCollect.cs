/*
 * Copies field values from one object into a new instance of another type. Each non-public
 * instance field is read by reflection, converted to its own field type, and passed to
 * CommonX.SetControlProperty under its name with the underscores trimmed. Copy reports problems in
 * a message box and returns the default of T. CopyT returns an error string and always leaves the
 * caller a fresh target.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Frame
{
    public class MyCollect
    {
        public MyCollect()
        {
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj_Source"></param>
        /// <returns></returns>
        public static T Copy<T>(object obj_Source) where T : new()
        {
            T re;
            try
            {
                re = new T();
                Type type = typeof(T);
                // Fields are looked up on T itself, so obj_Source must be a T; otherwise GetValue
                // throws and the catch shows the exception message.
                FieldInfo[] fis = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);//获得自对象所有字段属性名称
                for (int i = 0; i < fis.Length; i++)
                {
                    string fname = fis[i].Name;//获得属性的名称
                    object value = fis[i].GetValue(obj_Source);
                    object fValue = Convert.ChangeType(value, fis[i].FieldType);
                    // Leading and trailing underscores are stripped, so a field named _caption is
                    // set as caption. The first false return stops the copy.
                    if (!CommonX.SetControlProperty(re, fname.Trim('_'), fValue))
                    {
                        System.Windows.Forms.MessageBox.Show("特性/属性：" + fname + "赋值类型不匹配");
                        return default(T);
                    }//if
                }//for

               return re;
            }//try
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show(er.Message);
                return default(T);
            }//end catch

        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="object_From"></param>
        /// <param name="object_To"></param>
        /// <returns></returns>
        public static string CopyT<T1,T2>(T1 object_From, out T2 object_To) where T2 : new()
        {
            // The target is built before the null check, so on every return path object_To is a
            // new T2, even when nothing was copied.
            object_To = new T2();
            if (object_From == null)
                return "克隆源数据库是空的";
            try
            {
                Type type = object_From.GetType();
                // Unlike Copy, fields come from the runtime type of the source.
                FieldInfo[] fis = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);//获得自对象所有字段属性名称
                for (int i = 0; i < fis.Length; i++)
                {
                    string fieldName = fis[i].Name;//获得属性的名称
                    object value = fis[i].GetValue(object_From);
                    object fValue = Convert.ChangeType(value, fis[i].FieldType);
                    if (!CommonX.SetControlProperty(object_To, fieldName.Trim('_'), fValue))
                    {
                        string error = "特性/属性：" + fieldName + "赋值类型不匹配";
                        return error;
                    }//if
                }//for
            }//try
            catch (Exception er)
            {
                return er.Message;
            }//end catch
            // An empty string means SetControlProperty accepted every field.
            return "";
        }

    }
}
