/*
 * Carries the updated crop rectangle to event handlers as a read-only property; the constructor
 * accepts it unchecked.
 */
namespace Pellavex.UCropLib.Callback {
	using System;

	using Android.Graphics;

	public class OverlayViewChangeEventArgs : EventArgs
	{
		private RectF cropRect;

		public OverlayViewChangeEventArgs(RectF cropRect)				
		{
			this.cropRect = cropRect;
		}

		public RectF CropRect 
		{ 
			get 
			{ 
				return cropRect; 
			} 
		}
	}
}
