// Replacement of the bound Java library's com.pellavex.ucrop.model.ExifInfo: an image's EXIF orientation, its rotation in degrees and its mirroring.
namespace com.pellavex.ucrop.model {
	public class ExifInfo {
		int mExifOrientation, mExifDegrees, mExifTranslation;

		public ExifInfo (int exifOrientation, int exifDegrees, int exifTranslation)
		{
			mExifOrientation = exifOrientation;
			mExifDegrees = exifDegrees;
			mExifTranslation = exifTranslation;
		}

		public int getExifOrientation () => mExifOrientation;
		public int getExifDegrees () => mExifDegrees;
		public int getExifTranslation () => mExifTranslation;
		public void setExifOrientation (int exifOrientation) => mExifOrientation = exifOrientation;
		public void setExifDegrees (int exifDegrees) => mExifDegrees = exifDegrees;
		public void setExifTranslation (int exifTranslation) => mExifTranslation = exifTranslation;
	}
}
