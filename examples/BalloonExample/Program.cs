/*
 * Reads a balloon description from the first argument and builds a balloon tied to a host window
 * handle. It applies margin, opacity, close button, border, background, anchor direction and
 * shadow settings, then prints the content and several read-back values. It hides the balloon
 * before the using block disposes it, and returns 1 with a usage line if no argument is given.
 */
using System;
using System.Drawing;

internal static class Program
{
	// This example has no window of its own; a sample number stands for the host window's handle.
	private static readonly IntPtr SampleHostWindow = new IntPtr(0x000A0F2C);

	private static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: BalloonExample \"<balloon description>\"");
			return 1;
		}
		using (GSOBalloonEx balloon = new GSOBalloonEx(SampleHostWindow))
		{
			balloon.SetSize(EnumSizeIndexEx.MARGIN_CX, 8);
			balloon.Opaque = 220;
			balloon.CloseButtonVisible = true;
			balloon.SetBorder(Color.SteelBlue, 1, 1);
			balloon.SetColorBkType(EnumBkColorTypeEx.SKY);
			balloon.SetEffectBk(EnumBkEffectEx.VGRADIENT, 4);
			balloon.SetDirection(EnumDirectionEx.BD_BOTTOMEDGE_CENTER);
			balloon.SetShadow(4, 4, 40, true, 4, 4);
			// If the argument starts with a "<!-- <BALLOON>...-->" header, the header's numeric
			// size tags set slots and only the text after it is returned, so CONTENT_CX and
			// CONTENT_CY print 0 unless the header names them.
			string content = balloon.GetRealContentAndSetParam(args[0]);
			Console.WriteLine("content: " + content);
			Console.WriteLine("Opaque: " + balloon.Opaque);
			Console.WriteLine("CloseButtonVisible: " + balloon.CloseButtonVisible);
			Console.WriteLine("CONTENT_CX: " + balloon.GetSize(EnumSizeIndexEx.CONTENT_CX));
			Console.WriteLine("CONTENT_CY: " + balloon.GetSize(EnumSizeIndexEx.CONTENT_CY));
			balloon.HideBalloon();
		}
		return 0;
	}
}
