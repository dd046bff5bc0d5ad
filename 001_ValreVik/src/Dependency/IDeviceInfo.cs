/*
 * Declares the share targets the social share call takes and a device contract reporting screen
 * size, device id and description, app version and OS version.
 */
using System;

namespace ValreVik.Dependency
{
	public enum SharePlatformType
	{
		WechatSession,
		WechatTimeline,
		Sina,
		QQ,
		Qzone
	}

	public interface IDevice
	{
		double GetDisplayWidth();
		double GetDisplayHeight();
		String GetDeviceId();
		String GetDeviceInfo();
		String GetAppVersion();
		String GetSystemVersion();
	}
}
