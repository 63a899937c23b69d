namespace GLDotNet
{
	/// <summary>
	/// The tags WGLContext hands to its hooks, one per wgl, gdi32 or ARB entry point, named
	/// without the "wgl".
	/// </summary>
	public enum WGLNativeFunctions
	{
		BindTexImageARB,
		ChoosePixelFormat,
		ChoosePixelFormatARB,
		CopyContext,
		CreateBufferRegionARB,
		CreateContext,
		CreateContextAttribsARB,
		CreateLayerContext,
		CreatePbufferARB,
		DeleteBufferRegionARB,
		DeleteContext,
		DescribeLayerPlane,
		DescribePixelFormat,
		DestroyPbufferARB,
		GetCurrentContext,
		GetCurrentDC,
		GetCurrentReadDCARB,
		GetDefaultProcAddress,
		GetExtensionsStringARB,
		GetLayerPaletteEntries,
		GetPbufferDCARB,
		GetPixelFormat,
		GetPixelFormatAttribfvARB,
		GetPixelFormatAttribivARB,
		GetProcAddress,
		MakeContextCurrentARB,
		MakeCurrent,
		QueryPbufferARB,
		RealizeLayerPalette,
		ReleasePbufferDCARB,
		ReleaseTexImageARB,
		RestoreBufferRegionARB,
		SaveBufferRegionARB,
		SetLayerPaletteEntries,
		SetPbufferAttribARB,
		SetPixelFormat,
		ShareLists,
		SwapBuffers,
		SwapLayerBuffers,
		UseFontBitmapsA,
		UseFontBitmapsW,
	}
}
