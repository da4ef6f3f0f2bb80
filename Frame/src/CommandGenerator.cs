/*
 * Creates command objects by name at run time: GetObject loads a DLL from the application start
 * path, finds the named type, calls its public parameterless constructor, and GetCommand casts the
 * result to ICommand. Each failure along the way is logged through SaveLog.Write_App and turned
 * into a null return instead of an exception. Callers therefore have to check for null before
 * using the command.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 工厂类。根据传入的任务以反射的方式动态创建实例。
    /// </summary>
    public class CommandGenerator
    {
        /// <summary>
        /// 生成工厂类的的实例
        /// </summary>
        public CommandGenerator()
        {
        }

        /// <summary>
        /// 方法功能说明
        /// 根据传入的类名创建该类的对象。
        /// 参数1，提供类名，например，“Frame.Gui.Command.ChangeFormLookCommand”。
        /// 参数2，提供这个类名所在的DLL文件名，例如“Frame.dll”。
        /// </summary>
        /// <param name="classname">类名</param>
        /// <param name="dllname">DLL文件名</param>
        /// <returns>返回指定类名的对象</returns>
        public static ICommand GetCommand(string classname, string dllname)
        {
            // GetObject logs its own failures, so a null here needs no further logging.
            object instance = GetObject(classname, dllname);

            ICommand command = null;

            if (instance == null)
            {
                return null;
            }

            try
            {
                // If the created type does not implement ICommand, this cast throws
                // InvalidCastException; the handler logs it, the object is dropped and null is
                // returned.
                command = (ICommand)instance;
            }
            catch (Exception ex)
            {
                string strError = "创建类" + classname + "时发生异常。\r\n" + ex.Message;
                SaveLog.Write_App(strError, true);
            }
            return command;
        }

        /// <summary>
        ///  这是个内部方法，根据传入的DLL文件名和类名，通过
        ///  系统的反射机制获取该类的构造函数，然后调用该构造
        ///  方法生成该类的实例（сложно）
        ///  参数1，这是类名，например，“Frame.Gui.Command.ChangeFormLookCommand”
        ///  参数2，这是这个类名所在的DLL文件名，例如“Frame.dll”
        /// </summary>
        /// <param name="classname">类名</param>
        /// <param name="dllname">DLL文件名</param>
        /// <returns>返回指定类名的对象</returns>
        private static object GetObject(Object classname, Object dllname)
        {
            Assembly asm;
            Type t;    // Получить класс в сборке (получить тип класса)
            string strError;

            try
            {
                // The path is plain concatenation, so dllname is a file name relative to the start
                // path, e.g. the start path followed by "Frame.dll".
                asm = Assembly.LoadFrom(global_Set.AppStartPath + dllname);

                // With only a name, Assembly.GetType returns null instead of throwing when the
                // type is absent, which is why the explicit null check follows; the name must be
                // namespace-qualified.
                t = asm.GetType(classname.ToString());

                string[] typeErrorParts = new string[5];
                typeErrorParts[0] = "从程序集文件";
                typeErrorParts[1] = dllname.ToString();
                typeErrorParts[2] = "中加载非程序集类";
                typeErrorParts[3] = classname.ToString();
                typeErrorParts[4] = "的类型失败，请检查指定的DLL程序集文件是否存在或存在相应的类名。";
                if (t == null)
                {
                    throw (new Exception(string.Concat(typeErrorParts)));
                }

                // Only public instance constructors with no parameters match, so a class that has
                // only parameterized constructors gives null here.
                ConstructorInfo Constructor = t.GetConstructor(Type.EmptyTypes);

                if (Constructor == null)
                {
                    string[] constructorErrorParts = new string[5];
                    constructorErrorParts[0] = "从程序集文件";
                    constructorErrorParts[1] = dllname.ToString();
                    constructorErrorParts[2] = "中加载非程序集类";
                    constructorErrorParts[3] = classname.ToString();
                    constructorErrorParts[4] = "的型号失败，请检查指定的DLL程序集文件是否存在或存在相应的类名。";
                    throw (new Exception(string.Concat(constructorErrorParts)));
                }

                // An exception thrown inside the constructor arrives wrapped in
                // TargetInvocationException, which is why the handler inspects InnerException.
                Object Obj = Constructor.Invoke(null);
                return Obj;//返回类的对象
            }
            catch (Exception ex)
            {
                strError = (ex.Message + " ErrorMessage=" + ex.StackTrace + "\r\n");

                // When an inner exception exists, the logged text is replaced by a dashed
                // separator plus the inner message and stack trace, so the wrapper's own text is
                // not written.
                if (ex.InnerException != null)
                {
                    strError = (new string('-', 80) + "\r\n" +
                        ex.InnerException.Message
                        + " ErrorMessage=" + ex.InnerException.StackTrace + "\r\n");
                }

                SaveLog.Write_App(strError, true);
                // Null tells GetCommand that creation failed.
                return null;
            }
        }
    }
}
