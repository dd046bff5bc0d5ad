/*
 * Binds a Java location-provider interface whose only member returns an Android Location.
 */
using Android.Locations;
using Android.Runtime;

namespace Com.Umeng.Socialize.Location
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.location']/interface[@name='SocializeLocationProvider']"
	[Register ("com/umeng/socialize/location/SocializeLocationProvider", "", "Com.Umeng.Socialize.Location.ISocializeLocationProviderInvoker")]
	public interface ISocializeLocationProvider : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Getter-only property mapped to getLocation. Its signature
		/// "()Landroid/location/Location;" takes no arguments and returns a Location object.
		/// </summary>
		global::Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.location']/interface[@name='SocializeLocationProvider']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler:Com.Umeng.Socialize.Location.ISocializeLocationProviderInvoker, raldarix")] get;
		}

	}
}
