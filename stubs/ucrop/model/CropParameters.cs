// Replacement of the bound Java library's com.pellavex.ucrop.model.CropParameters: what a crop writes and where.
using Android.Graphics;

namespace com.pellavex.ucrop.model {
	public class CropParameters {
		readonly int mMaxResultImageSizeX, mMaxResultImageSizeY, mCompressQuality;
		readonly Bitmap.CompressFormat mCompressFormat;
		readonly string mImageInputPath, mImageOutputPath;
		readonly ExifInfo mExifInfo;

		public CropParameters (int maxResultImageSizeX, int maxResultImageSizeY, Bitmap.CompressFormat compressFormat, int compressQuality,
			string imageInputPath, string imageOutputPath, ExifInfo exifInfo)
		{
			mMaxResultImageSizeX = maxResultImageSizeX;
			mMaxResultImageSizeY = maxResultImageSizeY;
			mCompressFormat = compressFormat;
			mCompressQuality = compressQuality;
			mImageInputPath = imageInputPath;
			mImageOutputPath = imageOutputPath;
			mExifInfo = exifInfo;
		}

		public int getMaxResultImageSizeX () => mMaxResultImageSizeX;
		public int getMaxResultImageSizeY () => mMaxResultImageSizeY;
		public Bitmap.CompressFormat getCompressFormat () => mCompressFormat;
		public int getCompressQuality () => mCompressQuality;
		public string getImageInputPath () => mImageInputPath;
		public string getImageOutputPath () => mImageOutputPath;
		public ExifInfo getExifInfo () => mExifInfo;
	}
}
