/*
 * Handles a one-time install report. make_用户号 creates a user ID once and stores it in the global
 * settings. UpLoad_首次安装信息 sends the software name, user ID and source to the MyService web
 * service. Before uploading, it probes the service with CheckActiveWebService and returns quietly
 * if the probe fails. The flag "官方配置"/"已上传" is the shared state that stops repeat uploads. It is
 * set to "ok" only after the service replies with an empty string, so a failed or rejected attempt
 * is tried again on a later call.
 */
namespace Parameters
{
    using System.Runtime.CompilerServices;    
    
    
    public class web_InstallQuery
    {
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void make_用户号()
        {
            // An ID is generated only while Used_用户号 is empty, so an existing ID is never
            // replaced.
            if(Frame.global_Set.Used_用户号 == "")
            {
                System.DateTime dt = System.DateTime.Now;
                
                System.Random random = new System.Random();
                // The upper bound of Next is exclusive, giving 1 to 999998. The leading zeros in
                // 000001 change nothing, and the number is not padded. An 8-digit date plus 42
                // gives a 10-character ID, while 999998 gives 14 characters.
                int number = random.Next(000001,999999);
                
                Frame.global_Set.Used_用户号 = dt.ToString("yyyyMMdd") + number.ToString();
                // The ID is saved at once, so later runs reuse it instead of making a new one.
                Frame.IniSetting.SaveGlobalSet("官方配置","用户号",Frame.global_Set.Used_用户号);
            }
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void UpLoad_首次安装信息(string str_软件名称, string str_用户号, string str_来源)
        {
            
            //如果已经上传过信息,则略过上传过程
            string str_case = Frame.IniSetting.LoadGlobalSet("官方配置","已上传","");
            if(str_case == "ok")
            {
                return; //已上传过,这里的意思不是此配件已装过,而是用户已登录过一次即不上传
            }
            
            Parameters.norvovan.MyService ws = new Parameters.norvovan.MyService();
            if(!web_InstallQuery.CheckActiveWebService(ws.Url))
            {
                return;
            }
            try
            {
                
                // Source text longer than 200 characters is cut to its first 200 before sending.
                if(str_来源.Length>200) str_来源 = str_来源.Substring(0,200);
                
                string result = ws.Update_Install(str_用户号, str_软件名称, str_来源);
                // An empty reply counts as success. Any other text is logged as the service's
                // message and leaves the flag unset.
                if(result != "")
                {
                    Frame.SaveLog.Write_App("Service:"+result,true);
                }
                else
                {
                    if(!Frame.IniSetting.SaveGlobalSet("官方配置","已上传","ok"))
                    {
                        Frame.SaveLog.Write_App("SaveGlobalSet failed",true);
                    }
                }
            }
            catch(System.Exception e)
            {
                Frame.SaveLog.Write_App("POST.Service:"+e.Message,true);
            }
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static string SerializeDataTableXml(object pDt)
        {
            if(pDt == null)
            {
                return string.Empty;
            }
            System.Text.StringBuilder strXml = new System.Text.StringBuilder();
            System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(strXml);
            System.Xml.Serialization.XmlSerializer xz = new System.Xml.Serialization.XmlSerializer((typeof(object)));
            xz.Serialize(xw, pDt);
            xw.Close();
            return strXml.ToString();
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static bool CheckActiveWebService(object url)
        {
            try
            {
                // The probe requests the service's WSDL with a 5-second timeout, so an unreachable
                // server delays the upload only briefly.
                string str=url+"?wsdl";
                
                System.Net.HttpWebRequest HWR=(System.Net.HttpWebRequest)System.Net.WebRequest.Create(str);
                
                HWR.UseDefaultCredentials= true;
                HWR.Method="GET";
                HWR.Timeout=5000;
                
                // GetResponse throws WebException on error statuses and timeouts, and the catch
                // turns these into false. Success also requires a content type that begins with
                // text/xml.
                System.Net.HttpWebResponse HWResponce=(System.Net.HttpWebResponse)HWR.GetResponse();
                
                if(HWResponce.StatusCode==System.Net.HttpStatusCode.OK &&
                   HWResponce.ContentType.Substring(0,8)=="text/xml")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(System.Net.WebException e)
            {
                System.Diagnostics.Trace.Write(e.Message);
                return false;
            }
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public web_InstallQuery()
        {
        }
    }
}
