/*
 * Two image sources, camera or photo library, that a file dialog can pick from.
 */
namespace ValreVik.Dependency
{
	public enum FileDialogSourceType {
		Camera,
		PhotoLibrary
	}
}
