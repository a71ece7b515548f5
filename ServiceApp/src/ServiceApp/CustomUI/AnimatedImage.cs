/*
 * An Image with bindable animation settings: an Animate switch, a frame name prefix defaulting to
 * "frame", and a default frame index and frame count that both default to 0. The class only stores
 * these values; nothing here plays frames.
 */
using Xamarin.Forms;

namespace ServiceApp.CustomUI
{
	public class AnimatedImage : Image
	{   
		public static readonly BindableProperty AnimateProperty = BindableProperty.Create("Animate", typeof(bool), typeof(AnimatedImage), false);
		public static readonly BindableProperty FramePrefixProperty = BindableProperty.Create("FramePrefix", typeof(string), typeof(AnimatedImage), "frame");
		public static readonly BindableProperty DefaultFrameProperty = BindableProperty.Create("DefaultFrame", typeof(int), typeof(AnimatedImage), 0);
		public static readonly BindableProperty FrameCountProperty = BindableProperty.Create("FrameCount", typeof(int), typeof(AnimatedImage), 0);
	            
		public bool Animate
		{
			get { return (bool)GetValue(AnimateProperty); }
			set { SetValue(AnimateProperty,value); }
		}

		public string FramePrefix
		{
			get { return (string)GetValue(FramePrefixProperty); }
			set { SetValue(FramePrefixProperty,value); }
		}

		public int DefaultFrame
		{
			get { return (int)GetValue(DefaultFrameProperty); }
			set { SetValue(DefaultFrameProperty, value); }
		}

		public int FrameCount
		{
			get { return (int)GetValue(FrameCountProperty); }
			set { SetValue(FrameCountProperty, value); }
		}
	}

}
