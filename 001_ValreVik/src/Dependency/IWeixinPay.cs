/*
 * Payment contract: send a WeixinPayReq, get back whether sending succeeded, and have a callback
 * invoked later.
 */
using System;
using ValreVik.Models;

namespace ValreVik.Dependency
{
	public interface IWeixinPay
	{
		bool SendPayRequest(WeixinPayReq req, Action callback);
	}
}
