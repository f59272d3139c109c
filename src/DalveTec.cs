/*
 * Wraps two native objects behind managed classes: a 992-byte balloon bound to a window handle and
 * a 72-byte parameter block. Each constructor gets raw memory from Module1.@new, hands it to a
 * Module1 routine and keeps the pointer that routine returns. Every later member tests that
 * pointer and forwards to another Module1 routine; when the pointer is null it returns 0, false or
 * an empty string, or does nothing. Colors are packed into 0x00BBGGRR COLORREF form and strings
 * are re-encoded through the default encoding before they cross over. FreeNative passes the
 * pointer to one more routine, frees the block and nulls the field, so later calls do nothing.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;

public partial class GSOBalloonEx : IDisposable
{
	/// <summary>
	/// Null after FreeNative, or when allocation returned null; each member treats null as nothing
	/// to do.
	/// </summary>
	internal unsafe GSBalloonEx* m_pBalloon;

	internal int m_hWnd;

	public unsafe GSOBalloonEx(IntPtr hWnd)
	{
		// The explicit IntPtr-to-int cast throws OverflowException if the handle value does not
		// fit in 32 bits.
		m_hWnd = (int)hWnd;
		// 992 must equal GSBalloonEx's declared size and the size FreeNative passes to delete.
		GSBalloonEx* ptr = (GSBalloonEx*)Module1.@new(992uL);
		bool constructed = false;
		GSBalloonEx* pBalloon;
		try
		{
			// A null allocation leaves the wrapper with a null pointer rather than throwing, so
			// every later call becomes a no-op.
			if (ptr != null)
			{
				// Receives the full handle pointer, not the int copy kept in m_hWnd.
				pBalloon = Module1.gu(ptr, (HWND__*)hWnd.ToPointer());
				constructed = true;
			}
			else
			{
				pBalloon = null;
				constructed = true;
			}
		}
		finally
		{
			// constructed stays false only when the native constructor throws, so the raw allocation
			// is freed here and not leaked.
			if (!constructed)
			{
				Module1.delete(ptr, 992uL);
			}
		}
		// Assigned only after the try, so a throwing constructor call leaves no pointer stored.
		m_pBalloon = pBalloon;
	}

	internal uint ToColorref(Color color)
	{
		int argb = color.ToArgb();
		GC.KeepAlive(this);
		// Drops alpha and swaps red and blue: FromArgb(255, 0x12, 0x34, 0x56) gives argb
		// 0xFF123456, red 0x12 moves to the low byte, green 0x3400 stays, blue becomes 0x560000,
		// result 0x00563412.
		return (uint)(argb >> 16 & 0xFF | (argb & 0xFF) << 16 | (argb & 0xFF00));
	}

	internal Color ToColor(uint colorref)
	{
		// Inverse of ToColorref with alpha fixed at 255: 0x00563412 gives R 0x12, G 0x34, B 0x56;
		// the top byte is ignored.
		Color result = Color.FromArgb((int)colorref & 0xFF, (int)(colorref >> 8) & 0xFF, (int)(colorref >> 16) & 0xFF);
		GC.KeepAlive(this);
		return result;
	}

	internal string ToDefaultString(string str)
	{
		Encoding utf8 = Encoding.UTF8;
		Encoding defaultEncoding = Encoding.Default;
		// Round-trips UTF-8 bytes through the default encoding, so characters it cannot hold are
		// altered by its fallback; a null str makes GetBytes throw ArgumentNullException.
		string result = defaultEncoding.GetString(Encoding.Convert(utf8, defaultEncoding, utf8.GetBytes(str)));
		GC.KeepAlive(this);
		return result;
	}

	private void Release()
	{
		FreeNative();
	}

	private unsafe void FreeNative()
	{
		// Frees exactly 992 bytes; the field is nulled even when already null, so a second call
		// does nothing.
		GSBalloonEx* ptr = m_pBalloon;
		if (ptr != null)
		{
			Module1.gv(ptr);
			Module1.delete(ptr, 992uL);
		}
		m_pBalloon = null;
	}

	public unsafe byte Opaque
	{
		get
		{
			// Returns 0 once the block is gone, the same value a live block could report.
			GSBalloonEx* pBalloon = m_pBalloon;
			if (pBalloon != null)
			{
				byte result = Module1.gr(pBalloon);
				// KeepAlive keeps this wrapper reachable until the native call has returned.
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return 0;
		}
		set
		{
			GSBalloonEx* pBalloon = m_pBalloon;
			if (pBalloon != null)
			{
				Module1.gy(pBalloon, value);
			}
			GC.KeepAlive(this);
		}
	}

	public unsafe bool CloseButtonVisible
	{
		// U1 marshals the bool as a single byte.
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			GSBalloonEx* pBalloon = m_pBalloon;
			if (pBalloon != null)
			{
				bool result = Module1.ha(pBalloon);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			GSBalloonEx* pBalloon = m_pBalloon;
			if (pBalloon != null)
			{
				Module1.gz(pBalloon, value);
			}
			GC.KeepAlive(this);
		}
	}

	public unsafe void HideBalloon()
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			Module1.hb(pBalloon);
		}
		GC.KeepAlive(this);
	}

	public unsafe void SetParam(string strText)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			// The text reaches Module1.hl only after ToDefaultString has re-encoded it.
			Module1.hl(pBalloon, ToDefaultString(strText));
		}
		GC.KeepAlive(this);
	}

	public unsafe string GetRealContent(string strText)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			string result = Module1.hm(pBalloon, ToDefaultString(strText));
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		// Empty string, not null, when there is no native block.
		return "";
	}

	public string GetRealContentAndSetParam(string strText)
	{
		// SetParam runs before GetRealContent with the same text, and each re-encodes it
		// separately.
		SetParam(strText);
		return GetRealContent(strText);
	}

	public unsafe void SetCloseButtonColor(Color color)
	{
		if (m_pBalloon != null)
		{
			Module1.hh(m_pBalloon, ToColorref(color));
		}
		GC.KeepAlive(this);
	}

	public unsafe void SetShadow(int nOffsetX, int nOffsetY, byte nDarkenPercent, [MarshalAs(UnmanagedType.U1)] bool bGradient, int nDepthX, int nDepthY)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			// bGradient crosses as 1 or 0.
			Module1.hk(pBalloon, nOffsetX, nOffsetY, nDarkenPercent, bGradient ? 1 : 0, nDepthX, nDepthY);
		}
		GC.KeepAlive(this);
	}

	public unsafe void SetBorder(Color color, int nWidth, int nHeight)
	{
		if (m_pBalloon != null)
		{
			Module1.hg(m_pBalloon, ToColorref(color), nWidth, nHeight);
		}
		GC.KeepAlive(this);
	}

	public unsafe void SetSize(EnumSizeIndexEx eSizeIndex, int nValue)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			Module1.hj(pBalloon, (int)eSizeIndex, nValue);
		}
		GC.KeepAlive(this);
	}

	public unsafe int GetSize(EnumSizeIndexEx eSizeIndex)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			int result = Module1.hi(pBalloon, (int)eSizeIndex);
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return 0;
	}

	public unsafe void SetColorBkType(EnumBkColorTypeEx eType)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			Module1.he(pBalloon, (int)eType);
		}
		GC.KeepAlive(this);
	}

	public unsafe void SetColorBk(Color clrBegin, Color clrMid, Color clrEnd)
	{
		if (m_pBalloon != null)
		{
			// Each of the three colors is packed by ToColorref, in begin, mid, end order.
			Module1.hd(m_pBalloon, ToColorref(clrBegin), ToColorref(clrMid), ToColorref(clrEnd));
		}
		GC.KeepAlive(this);
	}

	public unsafe void SetEffectBk(EnumBkEffectEx eEffect, byte nGranularity)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			// Enum values cross as their numbers, for example METAL as 15.
			Module1.hc(pBalloon, (uint)eEffect, nGranularity);
		}
		GC.KeepAlive(this);
	}

	public unsafe void SetDirection(EnumDirectionEx eDirection)
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			// For example BD_RIGHTEDGE_VCENTER crosses as 50.
			Module1.hf(pBalloon, (uint)eDirection);
		}
		GC.KeepAlive(this);
	}

	public unsafe void Refresh()
	{
		GSBalloonEx* pBalloon = m_pBalloon;
		if (pBalloon != null)
		{
			Module1.gw(pBalloon);
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		FreeNative();
	}

	public void Dispose()
	{
		Dispose(true);
		// Suppression happens only after the native block has already been freed.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
/// <summary>
/// Owns or borrows a 72-byte native parameter block; m_bDisposable decides whether FreeNative
/// releases it.
/// </summary>
public class GSOBalloonParam : IDisposable
{
	/// <summary>
	/// Handed out through gscHandle; may belong to another owner when m_bDisposable is false.
	/// </summary>
	private protected unsafe GSBalloonParam* m_pBalloonParam;

	/// <summary>
	/// True when this wrapper allocated the block or was given ownership of it; false for a
	/// borrowed pointer, which is never freed here.
	/// </summary>
	private protected bool m_bDisposable;

	internal unsafe GSBalloonParam* gscHandle => m_pBalloonParam;

	public unsafe GSOBalloonParam()
	{
		GSBalloonParam* ptr = (GSBalloonParam*)Module1.@new(72uL);
		bool constructed = false;
		GSBalloonParam* pBalloonParam;
		try
		{
			if (ptr != null)
			{
				pBalloonParam = Module1.go(ptr);
				constructed = true;
			}
			else
			{
				pBalloonParam = null;
				constructed = true;
			}
		}
		finally
		{
			// constructed stays false only when the native constructor throws, so the raw allocation
			// is freed here and not leaked.
			if (!constructed)
			{
				Module1.delete(ptr, 72uL);
			}
		}
		m_pBalloonParam = pBalloonParam;
		m_bDisposable = true;
	}

	/// <summary>
	/// With bClone true it builds a fresh block, passes it with the source to Module1.gt and owns
	/// the result; with false it borrows the pointer and never frees it.
	/// </summary>
	internal unsafe GSOBalloonParam(GSBalloonParam* pBalloonParam, [MarshalAs(UnmanagedType.U1)] bool bClone)
	{
		if (bClone)
		{
			GSBalloonParam* pClone;
			GSBalloonParam* ptr = (GSBalloonParam*)Module1.@new(72uL);
			bool constructed = false;
			try
			{
				if (ptr != null)
				{
					pClone = Module1.go(ptr);
					constructed = true;
				}
				else
				{
					pClone = null;
					constructed = true;
				}
			}
			finally
			{
				// As in the public constructor, only a throwing Module1.go leaves constructed
				// false here.
				if (!constructed)
				{
					Module1.delete(ptr, 72uL);
				}
			}
			m_pBalloonParam = pClone;
			// If allocation produced null, pClone is null at this copy call.
			Module1.gt(pClone, pBalloonParam);
			m_bDisposable = true;
		}
		else
		{
			m_pBalloonParam = pBalloonParam;
			m_bDisposable = false;
		}
	}

	/// <summary>
	/// Takes ownership without copying, so the caller must not free the pointer as well.
	/// </summary>
	internal unsafe GSOBalloonParam(GSBalloonParam* pBalloonParam)
	{
		m_pBalloonParam = pBalloonParam;
		m_bDisposable = true;
	}

	private void Release()
	{
		FreeNative();
	}

	private unsafe void FreeNative()
	{
		// A borrowed block is not released, but the field is still nulled below so this wrapper
		// stops using it.
		if (m_bDisposable)
		{
			GSBalloonParam* ptr = m_pBalloonParam;
			if (ptr != null)
			{
				Module1.gs(ptr);
				// 72 must match the size both allocating constructors request from Module1.@new.
				Module1.delete(ptr, 72uL);
			}
		}
		m_pBalloonParam = null;
	}

	public unsafe void SetSize(EnumSizeIndexEx eSizeIndex, int nValue)
	{
		GSBalloonParam* pBalloonParam = m_pBalloonParam;
		if (pBalloonParam != null)
		{
			Module1.gp(pBalloonParam, (int)eSizeIndex, nValue);
		}
		GC.KeepAlive(this);
	}

	public unsafe int GetSize(EnumSizeIndexEx eSizeIndex)
	{
		GSBalloonParam* pBalloonParam = m_pBalloonParam;
		if (pBalloonParam != null)
		{
			int result = Module1.gq(pBalloonParam, (int)eSizeIndex);
			GC.KeepAlive(this);
			return result;
		}
		// Returns 0 when there is no native block.
		GC.KeepAlive(this);
		return 0;
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		FreeNative();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
