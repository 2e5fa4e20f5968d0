/*
 * Carries the new crop aspect ratio, as a float, to handlers of crop-bounds change events.
 */
using System;

namespace Pellavex.UCropLib.Callback;

public class CropBoundsChangeEventArgs : System.EventArgs
{
	public CropBoundsChangeEventArgs (float cropRatio)
	{
		this.cropRatio = cropRatio;
	}

	float cropRatio;
	public float CropRatio {
		get { return cropRatio; }
	}
}
