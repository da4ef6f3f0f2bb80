/*
 * Exception that carries only a message, passed straight to the base class.
 */
using System;

namespace WeiXinZhiFu
{
    public class WxPayException : Exception 
    {
        public WxPayException(string msg) : base(msg) 
        {
            
        }
    }
}
