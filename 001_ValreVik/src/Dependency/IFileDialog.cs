/*
 * Image picker contract that defaults to the photo library without editing and returns its result
 * through a string callback.
 */
using System;

namespace ValreVik.Dependency
{
	public interface IFileDialog
	{
		void ImagePicker(Action<string> callback, FileDialogSourceType type = FileDialogSourceType.PhotoLibrary, bool allowsEditing = false);
	}
}
