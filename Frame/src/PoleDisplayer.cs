/*
 * Sends a value to a customer pole display over a serial port. The byte sequence depends on the
 * brand set in global_Set.sCustomerDisplayBrand, and any brand other than the two handled sends
 * nothing. Each call opens a new SerialPort and writes a start code, a mode code built from the
 * PoleDisplayType value, and then the text before closing the port. Port name and baud rate live
 * in static fields, so a non-empty value passed once is reused by later calls that pass empty
 * strings.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 客显通用类
    /// </summary>
    public class PoleDisplayer
    {
        /// <summary>
        /// Defaults used until a caller passes a non-empty port or rate; changes last for the life
        /// of the process.
        /// </summary>
        private static string PORT_NAME = "COM1";
        private static int BAUD_RATE = 2400;

        /// <summary>
        /// 客显显示
        /// </summary>
        /// <param name="_text">需要显示的文本</param>
        /// <param name="_type">看打印的是单价还是总价，枚举类型</param>
        /// <param name="port">串口号</param>
        /// <param name="rate">波特率</param>
        public static void Display(String _text, PoleDisplayType _type, string port, string rate )
        {
            // Any exception, such as a port that cannot be opened, is caught and ignored, so the
            // caller gets no sign that the display failed.
            try
            {
                if (global_Set.sCustomerDisplayBrand == "靖帝多显")
                {
                    //串口初始化
                    if (port != "")
                    {
                        PORT_NAME = port;
                    }
                    if (rate != "")
                    {
                        BAUD_RATE = DataType.strToInt(rate);
                    }
                    // No parity and 8 data bits; stop bits and handshake keep the SerialPort
                    // defaults.
                    SerialPort port1 = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);
                    port1.Open();
                    if (port1.IsOpen)
                    {
                        char dleChar = (char)27;
                        // Three writes follow: ESC '@', then ESC 's' plus the numeric value of
                        // _type (a value of 2 gives ESC "s2"), then ESC 'Q' 'A', the text and a
                        // carriage return (char 13).
                        port1.Write(dleChar + "@");
                        //输出数字之前打印控制代码
                        port1.Write(dleChar + "s" + (Convert.ToInt32(_type)).ToString());
                        //打印输出数字
                        port1.Write(((char)27).ToString() + "Q" + "A" + _text + ((char)13).ToString());
                    }
                    // Runs only when no exception occurred earlier; a throwing Open or Write skips
                    // this Close.
                    port1.Close();
                }
                else if(global_Set.sCustomerDisplayBrand == "鑫立上客显")
                {
                    //串口初始化
                    if (port != "")
                    {
                        PORT_NAME = port;
                    }
                    if (rate != "")
                    {
                        BAUD_RATE = DataType.strToInt(rate);
                    }
                    SerialPort port2 = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);
                    port2.Open();
                    if (port2.IsOpen)
                    {
                        // This brand starts with char 12 (form feed) instead of ESC '@'; the mode
                        // and text writes then match the other branch.
                        port2.Write(((char)12).ToString());
                        char Tchar = (char)27;
                        //输出数字之前打印控制代码
                        var dleString = Tchar.ToString();
                        var dleString1 = "s";
                        var atoD = ((int)_type).ToString();
                        port2.Write(dleString + dleString1 + atoD);
                        //打印输出数字
                        port2.Write(((char)27).ToString() + "Q" + "A" + _text + ((char)13).ToString());
                    }
                    port2.Close();
                }
            }
            catch
            {
            }
        }
    }
}
