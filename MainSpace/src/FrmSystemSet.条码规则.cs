/*
 * Fills the barcode-rule controls of the settings form from the saved rule dictionary returned by
 * Common.Biz_Goods条码规则.get_商品规则(), selecting the stored date pattern and digit count and setting
 * the text and checkboxes. When the global auto-generate flag is off, the rule controls are
 * disabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MainSpace
{
public partial class FrmSystemSet:Frame.FrmBaseFrame
{
    void init_商品条码()
    {
        Dictionary<string, string> dict=Common.Biz_Goods条码规则.get_商品规则();

        DateTime 
            now=DateTime.Now;
        // Convert.ToDateTime throws a FormatException if the concatenated string does not parse.
        DateTime 
            dyear=Convert.ToDateTime(string.Concat(now.Year,R5KWbWKq45konnFa70n(16920)));

        // Each entry shows dyear formatted with a pattern and stores that pattern as its Value, so
        // the saved rule is matched by pattern, not by shown text.
        cb_日期.Items.Add(new DictionaryEntry(
            dyear.ToString((string)R5KWbWKq45konnFa70n(2370)),R5KWbWKq45konnFa70n(2370)));
        cb_日期.Items.Add(new DictionaryEntry(
            dyear.ToString((string)R5KWbWKq45konnFa70n(16936)),R5KWbWKq45konnFa70n(16936)));
        cb_日期.Items.Add(new DictionaryEntry(
            dyear.ToString((string)R5KWbWKq45konnFa70n(16954)),R5KWbWKq45konnFa70n(16954)));
        cb_日期.Items.Add(new DictionaryEntry(
            dyear.ToString((string)R5KWbWKq45konnFa70n(16966)),R5KWbWKq45konnFa70n(16966)));
        cb_日期.Items.Add(new DictionaryEntry(
            dyear.ToString((string)R5KWbWKq45konnFa70n(16986)),R5KWbWKq45konnFa70n(16986)));

        // If no Value matches, nothing is selected; a missing dictionary key throws
        // KeyNotFoundException.
        for(int index_d=0;index_d< cb_日期.Items.Count;index_d++)
        {
            DictionaryEntry dd=(DictionaryEntry)cb_日期.Items[index_d];
            if(dd.Value.ToString()==dict[(string)R5KWbWKq45konnFa70n(17002)])
                cb_日期.SelectedItem=dd;
        }

        // Adds the 13 counts 4 through 16, each as both key and value.
        for(int y=4;y<=16;y++)
        {
            cb_数字位数.Items.Add(new DictionaryEntry(y.ToString(),y.ToString()));}

        for(int d=0;d< cb_数字位数.Items.Count;d++)
        {
            DictionaryEntry digit=(DictionaryEntry)cb_数字位数.Items[d];
            if(digit.Value.ToString()==dict[(string)R5KWbWKq45konnFa70n(17010)])
                cb_数字位数.SelectedItem=digit;
        }

        txt_固定文字.Text=dict[(string)R5KWbWKq45konnFa70n(17022)];
        // Convert.ToBoolean accepts only "True" or "False" (any case), otherwise throws.
        chk_日期文字.Checked=Convert.ToBoolean(dict[(string)R5KWbWKq45konnFa70n(17034)]);
        chk_固定文字.Checked=Convert.ToBoolean(dict[(string)R5KWbWKq45konnFa70n(17050)]);

        cb_商品自动生成条码.Checked=Frame.global_Set.is_商品条码生成;

        // Controls are only disabled here, never re-enabled.
        if(!cb_商品自动生成条码.Checked)
        {
            chk_日期文字.Enabled=false;
            chk_固定文字.Enabled=false;
            cb_日期.Enabled=false;
            txt_固定文字.Enabled=false;
            cb_数字位数.Enabled=false;
            label22.Enabled=false;
        }
    }
}
}
