// Build step (run by MainExe.csproj with Mono's csharp): writes the readable rights list
// Setup/SetupRight.xml into the program folder the way db_Right.WriteRight saves it, root
// content encrypted by db_Right's own Add_Pass, as SetupRight.xml, SetupRightLS.xml and SetupRightCK.xml.
using System.Reflection;
using System.Xml;

string src = Environment.GetEnvironmentVariable("RIGHT_SRC"), dir = Environment.GetEnvironmentVariable("PROGRAM_DIR");
Assembly rm = Assembly.LoadFrom(dir + "RightManage.dll");
Type t = rm.GetType("Parameters.db_Right");
object db = Activator.CreateInstance(t);
MethodInfo addPass = t.GetMethod("Add_Pass", BindingFlags.NonPublic | BindingFlags.Instance);
foreach (string name in new string[] { "SetupRight.xml", "SetupRightLS.xml", "SetupRightCK.xml" })
{
    XmlDocument doc = new XmlDocument();
    doc.Load(src);
    foreach (XmlNode n in doc.SelectNodes("//comment()")) n.ParentNode.RemoveChild(n);
    doc.DocumentElement.InnerXml = (string)addPass.Invoke(db, new object[] { doc.DocumentElement.InnerXml });
    doc.Save(dir + name);
}
