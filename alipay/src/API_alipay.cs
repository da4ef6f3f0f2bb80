/*
 * Wraps an Alipay face-to-face payment client for one service-provider setup. The constructor
 * builds a single client from the system and provider parameters, and every method reuses it. The
 * three token methods send an authorization-token request whose JSON body is built by string
 * formatting, and they return the SDK response as is. For payment and refund, a private builder
 * copies an order parameter object into an SDK content builder. The public method then sends it
 * with the stored app auth token and turns the result status into a message string, where an empty
 * string means success.
 */
using System;
using System.Collections.Generic;


using Aop.Api.Response;

using Com.Alipay;
using Com.Alipay.Business;
using Com.Alipay.Domain;
using Com.Alipay.Model;
using System.Runtime.CompilerServices;

namespace alipay
{
    public class API_alipay
    {
        /// <summary>
        /// Created once in the constructor and shared by every request method, so all calls use the
        /// same server URL, keys and signing settings.
        /// </summary>
        private IAlipayTradeService _serviceClient;
        private Parameter_SysInfo _sysInfo;
        private Parameter_IsvInfo _isvInfo;

        /// <summary>
        /// 构造函数，初始化系统参数和服务商参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public API_alipay(Parameter_SysInfo sysInfo, Parameter_IsvInfo IsvInfo)
        {
            _sysInfo = sysInfo;
            _isvInfo = IsvInfo;
            // Server URL, version, sign type, Alipay public key and charset come from the system
            // parameters, while the AppID and private key come from the provider parameters.
            _serviceClient = Com.Alipay.F2FBiz.CreateClientInstance(_sysInfo.serverUrl, _isvInfo.AppID, _isvInfo.PrivateKey, _sysInfo.version, _sysInfo.sign_type, _sysInfo.AlipayPublicKey, _sysInfo.charset);
        }

        /// <summary>
        /// 查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Aop.Api.Response.AlipayOpenAuthTokenAppQueryResponse Query_AlipayOpenAuthTokenAppQuery(string appAuthToken)
        {
            // 以alipay.open.auth.token.app.query为例
            Aop.Api.Request.AlipayOpenAuthTokenAppQueryRequest request = new Aop.Api.Request.AlipayOpenAuthTokenAppQueryRequest();
            // The doubled braces are format escapes, so a token of abc yields
            // {"app_auth_token":"abc"}. The value is inserted as given.
            request.BizContent = string.Format("{{\"app_auth_token\":\"{0}\"}}", appAuthToken);
            return _serviceClient.Execute<Aop.Api.Response.AlipayOpenAuthTokenAppQueryResponse>(request, null, null);
        }

        /// <summary>
        /// 换取应用授权令牌
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Aop.Api.Response.AlipayOpenAuthTokenAppResponse Query_AlipayOpenAuthTokenApp_Bycode(string code)
        {
            // 以alipay.open.auth.token.app为例 使用换取应用授权令牌
            Aop.Api.Request.AlipayOpenAuthTokenAppRequest request = new Aop.Api.Request.AlipayOpenAuthTokenAppRequest();
            // Sends the authorization_code grant with the code placed in the code field.
            request.BizContent = string.Format("{{\"grant_type\":\"authorization_code\",\"code\":\"{0}\"}}", code);
            return _serviceClient.Execute<Aop.Api.Response.AlipayOpenAuthTokenAppResponse>(request, null, null);
        }

        /// <summary>
        /// 换取应用授权令牌
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Aop.Api.Response.AlipayOpenAuthTokenAppResponse Query_AlipayOpenAuthTokenApp_ByRefreshToken(string refresh_token)
        {
            // 以alipay.open.auth.token.app为例 使用刷新令牌
            Aop.Api.Request.AlipayOpenAuthTokenAppRequest request = new Aop.Api.Request.AlipayOpenAuthTokenAppRequest();
            // Same request type as the code exchange, but it uses the refresh_token grant.
            request.BizContent = string.Format("{{\"grant_type\":\"refresh_token\",\"refresh_token\":\"{0}\"}}", refresh_token);
            return _serviceClient.Execute<Aop.Api.Response.AlipayOpenAuthTokenAppResponse>(request, null, null);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Com.Alipay.Domain.AlipayTradePayContentBuilder Build_支付(Parameter_IsvInfo isvInfo, Parameter_Order_支付 orderInfo)
		{
			string tradeNo = "";
			// The order number must not be null, because Trim is called before the emptiness
			// check. A number made only of spaces counts as empty.
			if (string.IsNullOrEmpty(orderInfo.string_订单编号.Trim()))
			{
				DateTime currentTime = DateTime.Now;
				// Joins the 14-digit local time with a random number from 1 to 9999 that has no
				// padding. The result is 15 to 18 characters long, and two calls in the same
				// second can produce the same number.
				tradeNo = currentTime.ToString("yyyyMMddHHmmss") + "" + new Random().Next(1, 10000).ToString();
			}
			else
			{
				tradeNo = orderInfo.string_订单编号.Trim();
			}

			Com.Alipay.Domain.AlipayTradePayContentBuilder builder = new Com.Alipay.Domain.AlipayTradePayContentBuilder();
			//设置签约的支付宝账号对应的支付宝唯一用户号
			builder.seller_id = isvInfo.PID;
			builder.out_trade_no = tradeNo;
			builder.scene = "10";
			// The payer's authorization code is trimmed, but the subject is passed through
			// untrimmed.
			builder.auth_code = orderInfo.string_手机授权码.Trim();
			builder.total_amount = orderInfo.decimal_订单金额.ToString("0.00");
			builder.subject = orderInfo.string_订单名;
			builder.timeout_express = "2m";
			builder.body = "";
			builder.store_id = "TID";
			builder.operator_id = "";

			// Builds exactly one goods line, with a quantity of 1 and a price equal to the whole
			// order amount.
			List<Com.Alipay.Model.GoodsInfo> goodsList = new List<Com.Alipay.Model.GoodsInfo>();
			Com.Alipay.Model.GoodsInfo goods_info = new Com.Alipay.Model.GoodsInfo();
			goods_info.goods_id = "1";
			goods_info.goods_name = "支付宝消费";
			goods_info.price = orderInfo.decimal_订单金额.ToString("0.00");
			goods_info.quantity = "1";
			goodsList.Add(goods_info);
			builder.goods_detail = goodsList;

			Com.Alipay.Model.ExtendParams extendParams = new Com.Alipay.Model.ExtendParams();
			// Attaches the provider's PID as the system service provider in the extended
			// parameters.
			extendParams.sys_service_provider_id = isvInfo.ISV_PID;
			builder.extend_params = extendParams;

			return builder;
		}

		/// <summary>
		/// 商户消费主方法
		/// </summary>
		/// <param name="orderInfo">订单信息</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string AlipayTradePay(Parameter_Order_支付 orderInfo, ref string str_支付宝订单编号)
		{
			AlipayTradePayContentBuilder builder = Build_支付(_isvInfo, orderInfo);
			// Writes the trade number to the ref argument before the request is sent. The caller
			// therefore gets it, including a generated one, even when the payment fails or times
			// out.
			str_支付宝订单编号 = builder.out_trade_no;

			string appAuthToken = _isvInfo.AppAuthToken;
			AlipayF2FPayResult result = _serviceClient.tradePay(builder, appAuthToken);

			// An empty string means success. Any other return value is a message meant for
			// display.
			switch (result.Status)
			{
				case ResultEnum.SUCCESS:
					return "";

				case ResultEnum.FAILED:
					return "操作失败: " + result.response.SubMsg;

				case ResultEnum.UNKNOWN:
					return "系统超时!! 请检查订单信息是否匹配.";

				default:
					return "交易状态未知!! 返回Status=" + result.Status.ToString();
			}
		}

		/// <summary>
		/// 退款方法
		/// </summary>
		/// <param name="orderInfo">订单信息</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Com.Alipay.Domain.AlipayTradeRefundContentBuilder Build_退款(Parameter_Order_退款 orderInfo)
		{
			Com.Alipay.Domain.AlipayTradeRefundContentBuilder builder = new AlipayTradeRefundContentBuilder();
			builder.out_trade_no = orderInfo.string_支付订单编号.Trim();
			builder.out_request_no = orderInfo.string_退款订单编号.Trim();
			// The refund is tied to the original trade by out_trade_no. out_request_no identifies
			// this particular refund request.
			builder.refund_amount = orderInfo.decimal_退款金额.ToString("0.00").Trim();
			builder.refund_reason = orderInfo.string_退款原因;
			return builder;
		}

		/// <summary>
		/// 商户消费退款方法
		/// </summary>
		/// <param name="orderInfo">订单信息</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string AlipayTradeRefund(Parameter_Order_退款 orderInfo)
		{
			AlipayTradeRefundContentBuilder builder = Build_退款(orderInfo);
			string appAuthToken = _isvInfo.AppAuthToken;
			AlipayF2FRefundResult result = _serviceClient.tradeRefund(builder, appAuthToken);

			switch (result.Status)
			{
				case ResultEnum.SUCCESS:
					return "";

				case ResultEnum.FAILED:
					return "操作失败，系统异常";

				case ResultEnum.UNKNOWN:
					// When the status is unknown, the message depends on whether a response object
					// came back.
					if (result.response != null)
					{
						return "系统超时!!";
					}
					return "退款操作返回参数response为空";

				default:
					return "交易状态未知!! 返回Status=" + result.Status.ToString();
			}
		}
	}
}
