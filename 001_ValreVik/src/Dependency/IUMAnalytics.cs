/*
 * Analytics lifecycle hooks, OnResume and OnPause, plus plain and forced update calls.
 */
namespace ValreVik.Dependency
{
	public interface IUMAnalytics
	{
		void OnResume();
		void OnPause();

		void Update();
		void ForceUpdate();
	}
}
