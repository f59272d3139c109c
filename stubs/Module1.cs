// Stand-in for the native balloon-tip library and the C++ runtime's operator new/delete, which
// can't be had here. It draws no window: each balloon and each parameter block keeps its settings
// in its own native block, so what a setter stores, its getter reads back.
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

internal static unsafe class Module1
{
	private const int SlotCount = 11;

	/// <summary>
	/// What the stand-in keeps in a native GSBalloonEx block; it fits well inside the 992 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	private struct Balloon
	{
		public HWND__* hWndParent;
		public byte opaque;
		public byte closeButton;
		public uint closeButtonColor;
		public int shadowOffsetX;
		public int shadowOffsetY;
		public byte shadowDarkenPercent;
		public int shadowGradient;
		public int shadowDepthX;
		public int shadowDepthY;
		public uint borderColor;
		public int borderWidth;
		public int borderHeight;
		public int colorBkType;
		public uint colorBkBegin;
		public uint colorBkMid;
		public uint colorBkEnd;
		public uint effectBk;
		public byte effectGranularity;
		public uint direction;
		public fixed int sizes[SlotCount];
	}

	internal static void* @new(ulong size)
	{
		return NativeMemory.AllocZeroed((nuint)size);
	}

	internal static void delete(void* p, ulong size)
	{
		NativeMemory.Free(p);
	}

	internal static GSBalloonParam* go(GSBalloonParam* p)
	{
		*p = default;
		return p;
	}

	internal static void gs(GSBalloonParam* p)
	{
		// The block holds nothing to release.
	}

	internal static void gt(GSBalloonParam* dst, GSBalloonParam* src)
	{
		*dst = *src;
	}

	internal static void gp(GSBalloonParam* p, int index, int value)
	{
		if ((uint)index < SlotCount)
		{
			((int*)p)[index] = value;
		}
	}

	internal static int gq(GSBalloonParam* p, int index)
	{
		return (uint)index < SlotCount ? ((int*)p)[index] : 0;
	}

	internal static GSBalloonEx* gu(GSBalloonEx* p, HWND__* hWndParent)
	{
		*p = default;
		((Balloon*)p)->hWndParent = hWndParent;
		return p;
	}

	internal static void gv(GSBalloonEx* p)
	{
		// No window was made, so there is nothing to destroy.
	}

	internal static void gy(GSBalloonEx* p, byte value)
	{
		((Balloon*)p)->opaque = value;
	}

	internal static byte gr(GSBalloonEx* p)
	{
		return ((Balloon*)p)->opaque;
	}

	internal static void gz(GSBalloonEx* p, bool value)
	{
		((Balloon*)p)->closeButton = (byte)(value ? 1 : 0);
	}

	internal static bool ha(GSBalloonEx* p)
	{
		return ((Balloon*)p)->closeButton != 0;
	}

	internal static void hb(GSBalloonEx* p)
	{
		// No window is drawn, so there is nothing to hide.
	}

	internal static void hh(GSBalloonEx* p, uint color)
	{
		((Balloon*)p)->closeButtonColor = color;
	}

	internal static void hk(GSBalloonEx* p, int offsetX, int offsetY, byte darkenPercent, int gradient, int depthX, int depthY)
	{
		Balloon* b = (Balloon*)p;
		b->shadowOffsetX = offsetX;
		b->shadowOffsetY = offsetY;
		b->shadowDarkenPercent = darkenPercent;
		b->shadowGradient = gradient;
		b->shadowDepthX = depthX;
		b->shadowDepthY = depthY;
	}

	internal static void hg(GSBalloonEx* p, uint color, int width, int height)
	{
		Balloon* b = (Balloon*)p;
		b->borderColor = color;
		b->borderWidth = width;
		b->borderHeight = height;
	}

	internal static void hj(GSBalloonEx* p, int index, int value)
	{
		if ((uint)index < SlotCount)
		{
			((Balloon*)p)->sizes[index] = value;
		}
	}

	internal static int hi(GSBalloonEx* p, int index)
	{
		return (uint)index < SlotCount ? ((Balloon*)p)->sizes[index] : 0;
	}

	internal static void he(GSBalloonEx* p, int type)
	{
		((Balloon*)p)->colorBkType = type;
	}

	internal static void hd(GSBalloonEx* p, uint begin, uint mid, uint end)
	{
		Balloon* b = (Balloon*)p;
		b->colorBkBegin = begin;
		b->colorBkMid = mid;
		b->colorBkEnd = end;
	}

	internal static void hc(GSBalloonEx* p, uint effect, byte granularity)
	{
		Balloon* b = (Balloon*)p;
		b->effectBk = effect;
		b->effectGranularity = granularity;
	}

	internal static void hf(GSBalloonEx* p, uint direction)
	{
		((Balloon*)p)->direction = direction;
	}

	internal static void gw(GSBalloonEx* p)
	{
		// No window is drawn, so there is nothing to redraw.
	}

	/// <summary>
	/// Sets the size slots named in the description's parameter header.
	/// </summary>
	internal static void hl(GSBalloonEx* p, string text)
	{
		string header = SplitHeader(text, out _);
		if (header == null)
		{
			return;
		}
		foreach (Match m in Regex.Matches(header, @"<(\w+)>([^<]*)</\1>"))
		{
			string name = m.Groups[1].Value;
			if (Enum.IsDefined(typeof(EnumSizeIndexEx), name) && int.TryParse(m.Groups[2].Value, out int value))
			{
				hj(p, (int)Enum.Parse<EnumSizeIndexEx>(name), value);
			}
		}
	}

	/// <summary>
	/// The description without its parameter header.
	/// </summary>
	internal static string hm(GSBalloonEx* p, string text)
	{
		SplitHeader(text, out string content);
		return content;
	}

	/// <summary>
	/// A header is an HTML comment at the start of the text whose body starts with &lt;BALLOON&gt;.
	/// Returns that body, or null when there is no header; content is the text after it.
	/// </summary>
	private static string SplitHeader(string text, out string content)
	{
		content = text;
		string trimmed = text.TrimStart();
		if (!trimmed.StartsWith("<!--", StringComparison.Ordinal))
		{
			return null;
		}
		int end = trimmed.IndexOf("-->", 4, StringComparison.Ordinal);
		if (end < 0)
		{
			return null;
		}
		string body = trimmed.Substring(4, end - 4).TrimStart();
		if (!body.StartsWith("<BALLOON>", StringComparison.Ordinal))
		{
			return null;
		}
		content = trimmed.Substring(end + 3);
		return body;
	}
}
