/*
 * Analytics contract: attach an identity with a key/value pair, undo it, or report an exception.
 */
using System;

namespace ValreVik.Dependency
{
	public interface IInsights
	{
		void Identity(string uid, string key, string value);
		void IdentityRevert();
		void Report(Exception e);
	}
}
