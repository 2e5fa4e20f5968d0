// Replacement of the bound Java library's com.pellavex.ucrop.model.AspectRatio: a titled ratio X:Y that travels in a Parcel.
using Android.OS;

namespace com.pellavex.ucrop.model {
	public class AspectRatio {
		readonly string? mAspectRatioTitle;
		readonly float mAspectRatioX, mAspectRatioY;

		public AspectRatio (string? aspectRatioTitle, float aspectRatioX, float aspectRatioY)
		{
			mAspectRatioTitle = aspectRatioTitle;
			mAspectRatioX = aspectRatioX;
			mAspectRatioY = aspectRatioY;
		}

		public AspectRatio (Parcel @in) : this (@in.ReadString (), @in.ReadFloat (), @in.ReadFloat ()) { }

		public string? getAspectRatioTitle () => mAspectRatioTitle;
		public float getAspectRatioX () => mAspectRatioX;
		public float getAspectRatioY () => mAspectRatioY;
		public int describeContents () => 0;

		public void writeToParcel (Parcel dest, int flags)
		{
			dest.WriteString (mAspectRatioTitle);
			dest.WriteFloat (mAspectRatioX);
			dest.WriteFloat (mAspectRatioY);
		}

		public static readonly Creator CREATOR = new Creator ();

		public class Creator {
			public object createFromParcel (Parcel @in) => new AspectRatio (@in);
		}
	}
}
