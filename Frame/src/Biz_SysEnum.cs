/*
 * Turns the members of an enum type into position/name pairs and binds them to a combo box.
 * QueryAll builds an os_Enum whose o_Enum items carry each member's position as the value and its
 * name as the display text. DataBindings passes that array to the control as its data source, then
 * selects the first item. GetType converts a name back into an enum value.
 */
using System;

namespace Frame
{
    public class o_Enum
    {
        public o_Enum()
        {
            _DisplayMember = "";
        }

        public o_Enum(int value, string display)
        {
            this._SelectedValue = value;
            this._DisplayMember = display;
        }

        public int _SelectedValue;
        public int SelectedValue
        {
            get { return _SelectedValue; }
            set { _SelectedValue = value; }
        }


        public string _DisplayMember;
        /// <summary>
        /// DataBindings refers to this property and SelectedValue by name as strings, so renaming
        /// either one breaks the binding.
        /// </summary>
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }


    }

    public class os_Enum
    {
        public os_Enum()
        {
            isValid = false;
        }

        public o_Enum[] objs;
        public bool isValid;
    }

    /// <summary>
    /// biz层
    /// </summary>
    public class biz_Enum
    {
        public static os_Enum QueryAll(Type myType)
        {
            int count = Enum.GetValues(myType).Length;
            os_Enum baos_Enum = new os_Enum();
            if (count > 0)
            {
                baos_Enum.objs = new o_Enum[count];
                // The value is the position i, not the member's underlying number; for enum {A=5,
                // B=10} the pairs are (0,"A") and (1,"B").
                for (int i = 0; i < Enum.GetValues(myType).Length; i++)
                {
                    string strValue = Enum.GetValues(myType).GetValue(i).ToString();
                    baos_Enum.objs[i] = new o_Enum(i, strValue);
                }
            }
            else
            {
                // An enum with no members gives null rather than an empty set.
                return null;
            }
            return baos_Enum;
        }

        public static int GetCount(Type myType)
        {
            int count = Enum.GetValues(myType).Length;
            return count;
        }

        public static object GetType(Type myType, string str_Type)
        {
            object objstr = null;
            try
            {

                // Enum.Parse accepts a member name or a numeric string; any exception it throws is
                // swallowed, so the method returns null.
                objstr = Enum.Parse(myType, str_Type);
            }
            catch (Exception)
            { }
            return objstr;
        }

        public static void DataBindings(object obj, Type myType)
        {
            string strControlType = obj.GetType().FullName;

            // Controls whose runtime full type name matches neither string are left unchanged.
            if (strControlType == "Frame.bizSysComboString_DGVComboBoxColumn" || strControlType == "Frame.bizSysComboInt_DVGComboBoxColumn")
            {
                //调用该静态方法获取enum的数量及对应值  
                os_Enum baos_Enum = biz_Enum.QueryAll(myType);

                // The else branch clears the data source when QueryAll returns null for a
                // member-less enum.
                if (baos_Enum != null)
                {
                    //绑定enum值到combobox  
                    ((DevComponents.DotNetBar.Controls.ComboBoxEx)obj).DataSource = baos_Enum.objs;
                    ((DevComponents.DotNetBar.Controls.ComboBoxEx)obj).DisplayMember = "DisplayMember";
                    ((DevComponents.DotNetBar.Controls.ComboBoxEx)obj).ValueMember = "SelectedValue";
                    ((DevComponents.DotNetBar.Controls.ComboBoxEx)obj).SelectedIndex = 0;
                }
                else
                {
                    ((DevComponents.DotNetBar.Controls.ComboBoxEx)obj).DataSource = null;
                }
            }
        }
    }
}
