/*
 * Event arguments that carry one image URL, stored from the constructor argument in a settable
 * property.
 */
using System;
using ValreVik.Dependency;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValreVik.UICommunity
{
	public class FastImageClickEventArgs : EventArgs
	{
		public string ImageUrl { get; set; }
		public FastImageClickEventArgs(string imageurl)
		{
			this.ImageUrl = imageurl;
		}
	}
}
