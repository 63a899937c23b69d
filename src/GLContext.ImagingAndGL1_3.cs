/*
 * Wraps imaging-subset and multitexture/compressed-texture OpenGL entry points as instance methods
 * of the context, each forwarding to a native function pointer held in a per-entry-point delegate
 * field. Every method follows the same sequence: call BeforeNativeFunctionCall with the entry's
 * GLNativeFunctions id, load and cache the delegate on first use through LoadExtensionFunction,
 * convert enum arguments to uint, invoke it, then call AfterNativeFunctionCall with the same id.
 * Managed arrays are pinned, either with a GCHandle (generic element types) or a fixed statement
 * (Single, Int32, Double), so their address stays valid for the native call. IntPtr overloads skip
 * pinning and pass the caller's pointer unchanged, so the caller must keep that memory valid.
 */
using System;
using System.Runtime.InteropServices;


namespace GLDotNet
{
	/// <summary>
	/// Represents a standard OpenGL context.
	/// </summary>
	public sealed partial class GLContext : DisposableObject
	{
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ConvolutionFilter1D(ConvolutionTarget target, PixelInternalFormat internalformat, Int32 width, PixelFormat format, PixelType type, IntPtr image)
		{
			// The hook runs before the lazy load below, so it sees the call even on the first use,
			// before the delegate exists.
			BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionFilter1D);
			// The delegate field stays null until the first call on this context; later calls
			// reuse the cached pointer instead of resolving the entry point again.
			if (_ConvolutionFilter1D == null)
			    _ConvolutionFilter1D = (GLNative.ConvolutionFilter1D)(LoadExtensionFunction<GLNative.ConvolutionFilter1D>());
			// Each enum is cast to uint because the native delegate takes raw unsigned values;
			// width and the image pointer are passed through untouched.
			_ConvolutionFilter1D((uint)target, (uint)internalformat, width, (uint)format, (uint)type, image);
			// Placed after the native call and outside any try, so it runs only if the native call
			// returns normally.
			AfterNativeFunctionCall(GLNativeFunctions.ConvolutionFilter1D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ConvolutionFilter2D<T>(ConvolutionTarget target, PixelInternalFormat internalformat, Int32 width, Int32 height, PixelFormat format, PixelType type, T[] image) where T : struct
		{
			// Called before pinning, so the Before and After hooks bracket both the allocation of
			// the handle and its release.
			BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionFilter2D);
			// A pinned GCHandle stops the garbage collector from moving the array while native
			// code reads from its address; GCHandle.Alloc throws if T holds references and cannot
			// be pinned.
			GCHandle pinned_image = GCHandle.Alloc(image, GCHandleType.Pinned);
			// The try/finally guarantees the pin is released even if loading the delegate or the
			// native call throws.
			try 
			{
				if (_ConvolutionFilter2D == null)
				    _ConvolutionFilter2D = (GLNative.ConvolutionFilter2D)(LoadExtensionFunction<GLNative.ConvolutionFilter2D>());
				// AddrOfPinnedObject yields the address of the first element, so an Int32[] of 9
				// filter taps passes a pointer to tap 0, and the native side reads width*height
				// elements per the format and type.
				_ConvolutionFilter2D((uint)target, (uint)internalformat, width, height, (uint)format, (uint)type, pinned_image.AddrOfPinnedObject());
			}
			finally 
			{
			    // Freeing the handle unpins the array; leaving it pinned would fragment the
			    // managed heap and leak the handle.
			    pinned_image.Free();
			}
			// Runs after the finally block, so an exception from the native call skips this hook
			// while the pin is still released.
			AfterNativeFunctionCall(GLNativeFunctions.ConvolutionFilter2D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ConvolutionFilter2D(ConvolutionTarget target, PixelInternalFormat internalformat, Int32 width, Int32 height, PixelFormat format, PixelType type, IntPtr image)
		{
			// Same flow as the generic overload, minus pinning: the pointer is the caller's
			// responsibility and must stay valid during the call.
			BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionFilter2D);
			if (_ConvolutionFilter2D == null)
			    _ConvolutionFilter2D = (GLNative.ConvolutionFilter2D)(LoadExtensionFunction<GLNative.ConvolutionFilter2D>());
			// Shares the _ConvolutionFilter2D field with the generic overload, so whichever
			// overload runs first loads the delegate for both.
			_ConvolutionFilter2D((uint)target, (uint)internalformat, width, height, (uint)format, (uint)type, image);
			AfterNativeFunctionCall(GLNativeFunctions.ConvolutionFilter2D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ConvolutionParameter(ConvolutionTarget target, ConvolutionParameter pname, Single @params)
		{
			// The scalar float form maps to its own native entry point, so it uses its own
			// GLNativeFunctions id and cached field, distinct from the array form.
			BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionParameterf);
			if (_ConvolutionParameterf == null)
			    _ConvolutionParameterf = (GLNative.ConvolutionParameterf)(LoadExtensionFunction<GLNative.ConvolutionParameterf>());
			// The Single value is passed by value; nothing is pinned because no managed memory
			// address leaves this method.
			_ConvolutionParameterf((uint)target, (uint)pname, @params);
			AfterNativeFunctionCall(GLNativeFunctions.ConvolutionParameterf);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ConvolutionParameter(ConvolutionTarget target, ConvolutionParameter pname, Single[] @params)
		{
			// Vector form: the native function reads through a pointer, so the array must be
			// pinned before the call.
			BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionParameterfv);
			unsafe 
			{
			    // fixed pins the array only for the duration of the block; a null or zero-length
			    // array produces a null pointer rather than an exception.
			    fixed (Single* p_params = @params)
			    {
			        if (_ConvolutionParameterfv == null)
			            _ConvolutionParameterfv = (GLNative.ConvolutionParameterfv)(LoadExtensionFunction<GLNative.ConvolutionParameterfv>());
			        // The pointer to element 0 is passed; for a four-value parameter such as a
			        // border color, an array {1, 0, 0, 1} supplies all four floats in order.
			        _ConvolutionParameterfv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			// Called after the fixed block closes, so the array is already unpinned by the time
			// the hook runs.
			AfterNativeFunctionCall(GLNativeFunctions.ConvolutionParameterfv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ConvolutionParameter(ConvolutionTarget target, ConvolutionParameter pname, Int32 @params)
		{
			// Integer scalar counterpart of the float form above, with its own id and cached
			// delegate.
			BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionParameteri);
			if (_ConvolutionParameteri == null)
			    _ConvolutionParameteri = (GLNative.ConvolutionParameteri)(LoadExtensionFunction<GLNative.ConvolutionParameteri>());
			_ConvolutionParameteri((uint)target, (uint)pname, @params);
			AfterNativeFunctionCall(GLNativeFunctions.ConvolutionParameteri);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ConvolutionParameter(ConvolutionTarget target, ConvolutionParameter pname, Int32[] @params)
		{
			// Same pinning pattern as the Single[] overload, but with 32-bit integer elements.
			BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionParameteriv);
			unsafe 
			{
			    // The native side reads as many integers as the pname requires; the array length
			    // is never checked here.
			    fixed (Int32* p_params = @params)
			    {
			        if (_ConvolutionParameteriv == null)
			            _ConvolutionParameteriv = (GLNative.ConvolutionParameteriv)(LoadExtensionFunction<GLNative.ConvolutionParameteriv>());
			        _ConvolutionParameteriv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.ConvolutionParameteriv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CopyConvolutionFilter1D(ConvolutionTarget target, PixelInternalFormat internalformat, Int32 x, Int32 y, Int32 width)
		{
			// Copies from the current framebuffer rather than from client memory, so no buffer is
			// pinned.
			BeforeNativeFunctionCall(GLNativeFunctions.CopyConvolutionFilter1D);
			if (_CopyConvolutionFilter1D == null)
			    _CopyConvolutionFilter1D = (GLNative.CopyConvolutionFilter1D)(LoadExtensionFunction<GLNative.CopyConvolutionFilter1D>());
			_CopyConvolutionFilter1D((uint)target, (uint)internalformat, x, y, width);
			AfterNativeFunctionCall(GLNativeFunctions.CopyConvolutionFilter1D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CopyConvolutionFilter2D(ConvolutionTarget target, PixelInternalFormat internalformat, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			// Two-dimensional counterpart of CopyConvolutionFilter1D: it adds a height and passes
			// all coordinates as signed integers.
			BeforeNativeFunctionCall(GLNativeFunctions.CopyConvolutionFilter2D);
			if (_CopyConvolutionFilter2D == null)
			    _CopyConvolutionFilter2D = (GLNative.CopyConvolutionFilter2D)(LoadExtensionFunction<GLNative.CopyConvolutionFilter2D>());
			// x and y are framebuffer coordinates passed straight through; negative or oversized
			// regions are left for the native side to handle.
			_CopyConvolutionFilter2D((uint)target, (uint)internalformat, x, y, width, height);
			AfterNativeFunctionCall(GLNativeFunctions.CopyConvolutionFilter2D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetConvolutionFilter<T>(ConvolutionTarget target, PixelFormat format, PixelType type, [Out] T[] image) where T : struct
		{
			// Read-back direction: native code writes into the caller's array, which is why the
			// parameter carries [Out].
			BeforeNativeFunctionCall(GLNativeFunctions.GetConvolutionFilter);
			// Pinning is needed for writes as much as for reads, because the native side stores
			// through a raw address that must not move.
			GCHandle pinned_image = GCHandle.Alloc(image, GCHandleType.Pinned);
			try 
			{
				if (_GetConvolutionFilter == null)
				    _GetConvolutionFilter = (GLNative.GetConvolutionFilter)(LoadExtensionFunction<GLNative.GetConvolutionFilter>());
				// The array must be large enough for the whole filter in the given format and
				// type; its size is not compared with the filter's dimensions here.
				_GetConvolutionFilter((uint)target, (uint)format, (uint)type, pinned_image.AddrOfPinnedObject());
			}
			finally 
			{
			    // The pin is released in finally whether the read succeeds or throws.
			    pinned_image.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetConvolutionFilter);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetConvolutionFilter(ConvolutionTarget target, PixelFormat format, PixelType type, [Out] IntPtr image)
		{
			// Pointer overload of the read-back; the caller owns the destination memory and its
			// size.
			BeforeNativeFunctionCall(GLNativeFunctions.GetConvolutionFilter);
			if (_GetConvolutionFilter == null)
			    _GetConvolutionFilter = (GLNative.GetConvolutionFilter)(LoadExtensionFunction<GLNative.GetConvolutionFilter>());
			// Uses the same cached delegate as the generic overload.
			_GetConvolutionFilter((uint)target, (uint)format, (uint)type, image);
			AfterNativeFunctionCall(GLNativeFunctions.GetConvolutionFilter);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetConvolutionParameter(ConvolutionTarget target, GetConvolutionParameterPName pname, [Out] Single[] @params)
		{
			// Float query: native code fills the pinned array with the parameter's value or
			// values.
			BeforeNativeFunctionCall(GLNativeFunctions.GetConvolutionParameterfv);
			unsafe 
			{
			    // A zero-length array becomes a null pointer under fixed, so any write the native
			    // side makes would go through null.
			    fixed (Single* p_params = @params)
			    {
			        if (_GetConvolutionParameterfv == null)
			            _GetConvolutionParameterfv = (GLNative.GetConvolutionParameterfv)(LoadExtensionFunction<GLNative.GetConvolutionParameterfv>());
			        _GetConvolutionParameterfv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetConvolutionParameterfv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetConvolutionParameter(ConvolutionTarget target, GetConvolutionParameterPName pname, [Out] Int32[] @params)
		{
			// Integer query counterpart of the float form above, using its own entry point and
			// cached field.
			BeforeNativeFunctionCall(GLNativeFunctions.GetConvolutionParameteriv);
			unsafe 
			{
			    fixed (Int32* p_params = @params)
			    {
			        if (_GetConvolutionParameteriv == null)
			            _GetConvolutionParameteriv = (GLNative.GetConvolutionParameteriv)(LoadExtensionFunction<GLNative.GetConvolutionParameteriv>());
			        _GetConvolutionParameteriv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetConvolutionParameteriv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetSeparableFilter<T>(SeparableTarget target, PixelFormat format, PixelType type, [Out] T[] row, [Out] T[] column, [Out] T[] span) where T : struct
		{
			// One native call fills three separate output arrays: row, column and span.
			BeforeNativeFunctionCall(GLNativeFunctions.GetSeparableFilter);
			// Each of the three arrays gets its own pinned handle, and all three stay pinned for
			// the whole call.
			GCHandle pinned_row = GCHandle.Alloc(row, GCHandleType.Pinned);
			GCHandle pinned_column = GCHandle.Alloc(column, GCHandleType.Pinned);
			// The span array is pinned even when the caller has no use for it, because the native
			// call always takes three addresses.
			GCHandle pinned_span = GCHandle.Alloc(span, GCHandleType.Pinned);
			try 
			{
				if (_GetSeparableFilter == null)
				    _GetSeparableFilter = (GLNative.GetSeparableFilter)(LoadExtensionFunction<GLNative.GetSeparableFilter>());
				// All three arrays share the element type T, so they are interpreted with the same
				// format and type.
				_GetSeparableFilter((uint)target, (uint)format, (uint)type, pinned_row.AddrOfPinnedObject(), pinned_column.AddrOfPinnedObject(), pinned_span.AddrOfPinnedObject());
			}
			finally 
			{
			    // All three handles are freed in the finally block; the order in which they are
			    // released does not matter.
			    pinned_row.Free();
			    pinned_column.Free();
			    pinned_span.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetSeparableFilter);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetSeparableFilter(SeparableTarget target, PixelFormat format, PixelType type, [Out] IntPtr row, [Out] IntPtr column, [Out] IntPtr span)
		{
			// Pointer form of the three-output query; each destination must stay valid until the
			// native call returns.
			BeforeNativeFunctionCall(GLNativeFunctions.GetSeparableFilter);
			if (_GetSeparableFilter == null)
			    _GetSeparableFilter = (GLNative.GetSeparableFilter)(LoadExtensionFunction<GLNative.GetSeparableFilter>());
			// The three pointers are forwarded in the order row, column, span, matching the
			// generic overload.
			_GetSeparableFilter((uint)target, (uint)format, (uint)type, row, column, span);
			AfterNativeFunctionCall(GLNativeFunctions.GetSeparableFilter);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void SeparableFilter2D<T>(SeparableTarget target, PixelInternalFormat internalformat, Int32 width, Int32 height, PixelFormat format, PixelType type, T[] row, T[] column) where T : struct
		{
			// Upload counterpart of GetSeparableFilter: a separable filter is sent as a row vector
			// and a column vector.
			BeforeNativeFunctionCall(GLNativeFunctions.SeparableFilter2D);
			GCHandle pinned_row = GCHandle.Alloc(row, GCHandleType.Pinned);
			// Only row and column are pinned; unlike the query, the upload takes no span buffer.
			GCHandle pinned_column = GCHandle.Alloc(column, GCHandleType.Pinned);
			try 
			{
				if (_SeparableFilter2D == null)
				    _SeparableFilter2D = (GLNative.SeparableFilter2D)(LoadExtensionFunction<GLNative.SeparableFilter2D>());
				// width presumably sizes the row array and height the column array; neither array
				// length is checked here.
				_SeparableFilter2D((uint)target, (uint)internalformat, width, height, (uint)format, (uint)type, pinned_row.AddrOfPinnedObject(), pinned_column.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_row.Free();
			    pinned_column.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.SeparableFilter2D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void SeparableFilter2D(SeparableTarget target, PixelInternalFormat internalformat, Int32 width, Int32 height, PixelFormat format, PixelType type, IntPtr row, IntPtr column)
		{
			// Pointer form of the separable upload, sharing the _SeparableFilter2D cache with the
			// generic overload.
			BeforeNativeFunctionCall(GLNativeFunctions.SeparableFilter2D);
			if (_SeparableFilter2D == null)
			    _SeparableFilter2D = (GLNative.SeparableFilter2D)(LoadExtensionFunction<GLNative.SeparableFilter2D>());
			_SeparableFilter2D((uint)target, (uint)internalformat, width, height, (uint)format, (uint)type, row, column);
			AfterNativeFunctionCall(GLNativeFunctions.SeparableFilter2D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetHistogram<T>(HistogramTarget target, bool reset, PixelFormat format, PixelType type, [Out] T[] values) where T : struct
		{
			// The reset flag is forwarded unchanged with the results, so a single call can read
			// the histogram and clear it.
			BeforeNativeFunctionCall(GLNativeFunctions.GetHistogram);
			GCHandle pinned_values = GCHandle.Alloc(values, GCHandleType.Pinned);
			try 
			{
				if (_GetHistogram == null)
				    _GetHistogram = (GLNative.GetHistogram)(LoadExtensionFunction<GLNative.GetHistogram>());
				// values receives the histogram bins in the requested format and type; the array
				// is pinned only for the duration of this call.
				_GetHistogram((uint)target, reset, (uint)format, (uint)type, pinned_values.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_values.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetHistogram);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetHistogram(HistogramTarget target, bool reset, PixelFormat format, PixelType type, [Out] IntPtr values)
		{
			// Pointer form; the destination buffer must be large enough for every bin at the given
			// format.
			BeforeNativeFunctionCall(GLNativeFunctions.GetHistogram);
			if (_GetHistogram == null)
			    _GetHistogram = (GLNative.GetHistogram)(LoadExtensionFunction<GLNative.GetHistogram>());
			_GetHistogram((uint)target, reset, (uint)format, (uint)type, values);
			AfterNativeFunctionCall(GLNativeFunctions.GetHistogram);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetHistogramParameter(HistogramTarget target, GetHistogramParameterPName pname, [Out] Single[] @params)
		{
			// Float query of histogram state, filled through a pinned pointer.
			BeforeNativeFunctionCall(GLNativeFunctions.GetHistogramParameterfv);
			unsafe 
			{
			    fixed (Single* p_params = @params)
			    {
			        if (_GetHistogramParameterfv == null)
			            _GetHistogramParameterfv = (GLNative.GetHistogramParameterfv)(LoadExtensionFunction<GLNative.GetHistogramParameterfv>());
			        _GetHistogramParameterfv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetHistogramParameterfv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetHistogramParameter(HistogramTarget target, GetHistogramParameterPName pname, [Out] Int32[] @params)
		{
			// Integer query of histogram state; uses a separate native entry point and cached
			// field from the float form.
			BeforeNativeFunctionCall(GLNativeFunctions.GetHistogramParameteriv);
			unsafe 
			{
			    fixed (Int32* p_params = @params)
			    {
			        if (_GetHistogramParameteriv == null)
			            _GetHistogramParameteriv = (GLNative.GetHistogramParameteriv)(LoadExtensionFunction<GLNative.GetHistogramParameteriv>());
			        _GetHistogramParameteriv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetHistogramParameteriv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetMinmax<T>(MinmaxTarget target, bool reset, PixelFormat format, PixelType type, [Out] T[] values) where T : struct
		{
			// Same shape as GetHistogram, but reads the min/max table; reset is passed through to
			// the native call.
			BeforeNativeFunctionCall(GLNativeFunctions.GetMinmax);
			GCHandle pinned_values = GCHandle.Alloc(values, GCHandleType.Pinned);
			try 
			{
				if (_GetMinmax == null)
				    _GetMinmax = (GLNative.GetMinmax)(LoadExtensionFunction<GLNative.GetMinmax>());
				_GetMinmax((uint)target, reset, (uint)format, (uint)type, pinned_values.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_values.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetMinmax);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetMinmax(MinmaxTarget target, bool reset, PixelFormat format, PixelType type, [Out] IntPtr values)
		{
			// Pointer form of GetMinmax; shares the cached delegate with the generic overload.
			BeforeNativeFunctionCall(GLNativeFunctions.GetMinmax);
			if (_GetMinmax == null)
			    _GetMinmax = (GLNative.GetMinmax)(LoadExtensionFunction<GLNative.GetMinmax>());
			_GetMinmax((uint)target, reset, (uint)format, (uint)type, values);
			AfterNativeFunctionCall(GLNativeFunctions.GetMinmax);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetMinmaxParameter(MinmaxTarget target, GetMinmaxParameterPName pname, [Out] Single[] @params)
		{
			// Float query of minmax state through a pinned array.
			BeforeNativeFunctionCall(GLNativeFunctions.GetMinmaxParameterfv);
			unsafe 
			{
			    fixed (Single* p_params = @params)
			    {
			        if (_GetMinmaxParameterfv == null)
			            _GetMinmaxParameterfv = (GLNative.GetMinmaxParameterfv)(LoadExtensionFunction<GLNative.GetMinmaxParameterfv>());
			        _GetMinmaxParameterfv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetMinmaxParameterfv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetMinmaxParameter(MinmaxTarget target, GetMinmaxParameterPName pname, [Out] Int32[] @params)
		{
			// Integer query of minmax state through a pinned array.
			BeforeNativeFunctionCall(GLNativeFunctions.GetMinmaxParameteriv);
			unsafe 
			{
			    fixed (Int32* p_params = @params)
			    {
			        if (_GetMinmaxParameteriv == null)
			            _GetMinmaxParameteriv = (GLNative.GetMinmaxParameteriv)(LoadExtensionFunction<GLNative.GetMinmaxParameteriv>());
			        _GetMinmaxParameteriv((uint)target, (uint)pname, (IntPtr)p_params);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetMinmaxParameteriv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void Histogram(HistogramTarget target, Int32 width, PixelInternalFormat internalformat, bool sink)
		{
			// Configures the histogram table; width and sink are forwarded unchanged, with no
			// validation done here.
			BeforeNativeFunctionCall(GLNativeFunctions.Histogram);
			if (_Histogram == null)
			    _Histogram = (GLNative.Histogram)(LoadExtensionFunction<GLNative.Histogram>());
			// Arguments are passed in native order, so width comes before internalformat, unlike
			// in the filter calls above.
			_Histogram((uint)target, width, (uint)internalformat, sink);
			AfterNativeFunctionCall(GLNativeFunctions.Histogram);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void Minmax(MinmaxTarget target, PixelInternalFormat internalformat, bool sink)
		{
			// Configures min/max tracking; it takes no width, since the table records a single
			// minimum and maximum.
			BeforeNativeFunctionCall(GLNativeFunctions.Minmax);
			if (_Minmax == null)
			    _Minmax = (GLNative.Minmax)(LoadExtensionFunction<GLNative.Minmax>());
			_Minmax((uint)target, (uint)internalformat, sink);
			AfterNativeFunctionCall(GLNativeFunctions.Minmax);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ResetHistogram(HistogramTarget target)
		{
			// Clears the histogram through its own entry point, separate from the reset flag of
			// GetHistogram.
			BeforeNativeFunctionCall(GLNativeFunctions.ResetHistogram);
			if (_ResetHistogram == null)
			    _ResetHistogram = (GLNative.ResetHistogram)(LoadExtensionFunction<GLNative.ResetHistogram>());
			_ResetHistogram((uint)target);
			AfterNativeFunctionCall(GLNativeFunctions.ResetHistogram);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ResetMinmax(MinmaxTarget target)
		{
			// Minmax counterpart of ResetHistogram.
			BeforeNativeFunctionCall(GLNativeFunctions.ResetMinmax);
			if (_ResetMinmax == null)
			    _ResetMinmax = (GLNative.ResetMinmax)(LoadExtensionFunction<GLNative.ResetMinmax>());
			_ResetMinmax((uint)target);
			AfterNativeFunctionCall(GLNativeFunctions.ResetMinmax);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ActiveTexture(TextureUnit texture)
		{
			// Selects the server-side texture unit that later texture calls on this context
			// affect.
			BeforeNativeFunctionCall(GLNativeFunctions.ActiveTexture);
			if (_ActiveTexture == null)
			    _ActiveTexture = (GLNative.ActiveTexture)(LoadExtensionFunction<GLNative.ActiveTexture>());
			_ActiveTexture((uint)texture);
			AfterNativeFunctionCall(GLNativeFunctions.ActiveTexture);
		}

		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void SampleCoverage(Single value, bool invert)
		{
			// Forwards a float coverage value and a bool inversion flag; no range is enforced
			// here.
			BeforeNativeFunctionCall(GLNativeFunctions.SampleCoverage);
			if (_SampleCoverage == null)
			    _SampleCoverage = (GLNative.SampleCoverage)(LoadExtensionFunction<GLNative.SampleCoverage>());
			_SampleCoverage(value, invert);
			AfterNativeFunctionCall(GLNativeFunctions.SampleCoverage);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CompressedTexImage3D<T>(TextureTarget target, Int32 level, PixelInternalFormat internalformat, Int32 width, Int32 height, Int32 depth, Int32 border, Int32 imageSize, T[] data) where T : struct
		{
			// Generic upload of compressed 3D texture data, with the array pinned for the duration
			// of the call.
			BeforeNativeFunctionCall(GLNativeFunctions.CompressedTexImage3D);
			GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
			try 
			{
				if (_CompressedTexImage3D == null)
				    _CompressedTexImage3D = (GLNative.CompressedTexImage3D)(LoadExtensionFunction<GLNative.CompressedTexImage3D>());
				// imageSize is passed as given, independent of the array's length; for example, an
				// Int32[16] spans 64 bytes, and that size is not cross-checked here.
				_CompressedTexImage3D((uint)target, level, (uint)internalformat, width, height, depth, border, imageSize, pinned_data.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_data.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.CompressedTexImage3D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CompressedTexImage2D<T>(TextureTarget target, Int32 level, PixelInternalFormat internalformat, Int32 width, Int32 height, Int32 border, Int32 imageSize, T[] data) where T : struct
		{
			// Two-dimensional form of the compressed upload; it takes no depth argument.
			BeforeNativeFunctionCall(GLNativeFunctions.CompressedTexImage2D);
			GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
			try 
			{
				if (_CompressedTexImage2D == null)
				    _CompressedTexImage2D = (GLNative.CompressedTexImage2D)(LoadExtensionFunction<GLNative.CompressedTexImage2D>());
				// border and imageSize are forwarded unchanged after the dimensions.
				_CompressedTexImage2D((uint)target, level, (uint)internalformat, width, height, border, imageSize, pinned_data.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_data.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.CompressedTexImage2D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CompressedTexImage1D<T>(TextureTarget target, Int32 level, PixelInternalFormat internalformat, Int32 width, Int32 border, Int32 imageSize, T[] data) where T : struct
		{
			// One-dimensional compressed upload; only width sizes the image.
			BeforeNativeFunctionCall(GLNativeFunctions.CompressedTexImage1D);
			GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
			try 
			{
				if (_CompressedTexImage1D == null)
				    _CompressedTexImage1D = (GLNative.CompressedTexImage1D)(LoadExtensionFunction<GLNative.CompressedTexImage1D>());
				_CompressedTexImage1D((uint)target, level, (uint)internalformat, width, border, imageSize, pinned_data.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_data.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.CompressedTexImage1D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CompressedTexSubImage3D<T>(TextureTarget target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 width, Int32 height, Int32 depth, PixelFormat format, Int32 imageSize, T[] data) where T : struct
		{
			// Replaces a region of an existing compressed 3D texture, so it takes offsets and a
			// format instead of an internal format.
			BeforeNativeFunctionCall(GLNativeFunctions.CompressedTexSubImage3D);
			GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
			try 
			{
				if (_CompressedTexSubImage3D == null)
				    _CompressedTexSubImage3D = (GLNative.CompressedTexSubImage3D)(LoadExtensionFunction<GLNative.CompressedTexSubImage3D>());
				// The format is cast to uint like the target, while the offsets and sizes pass
				// through as signed integers.
				_CompressedTexSubImage3D((uint)target, level, xoffset, yoffset, zoffset, width, height, depth, (uint)format, imageSize, pinned_data.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_data.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.CompressedTexSubImage3D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CompressedTexSubImage2D<T>(TextureTarget target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 width, Int32 height, PixelFormat format, Int32 imageSize, T[] data) where T : struct
		{
			// Two-dimensional compressed region update, with the data array pinned around the
			// call.
			BeforeNativeFunctionCall(GLNativeFunctions.CompressedTexSubImage2D);
			GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
			try 
			{
				if (_CompressedTexSubImage2D == null)
				    _CompressedTexSubImage2D = (GLNative.CompressedTexSubImage2D)(LoadExtensionFunction<GLNative.CompressedTexSubImage2D>());
				_CompressedTexSubImage2D((uint)target, level, xoffset, yoffset, width, height, (uint)format, imageSize, pinned_data.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_data.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.CompressedTexSubImage2D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void CompressedTexSubImage1D<T>(TextureTarget target, Int32 level, Int32 xoffset, Int32 width, PixelFormat format, Int32 imageSize, T[] data) where T : struct
		{
			// One-dimensional compressed region update; xoffset and width select the span to
			// replace.
			BeforeNativeFunctionCall(GLNativeFunctions.CompressedTexSubImage1D);
			GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
			try 
			{
				if (_CompressedTexSubImage1D == null)
				    _CompressedTexSubImage1D = (GLNative.CompressedTexSubImage1D)(LoadExtensionFunction<GLNative.CompressedTexSubImage1D>());
				_CompressedTexSubImage1D((uint)target, level, xoffset, width, (uint)format, imageSize, pinned_data.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_data.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.CompressedTexSubImage1D);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void GetCompressedTexImage<T>(TextureTarget target, Int32 level, [Out] T[] img) where T : struct
		{
			// Reads back a compressed mip level into the pinned array; it takes no size argument,
			// so the array must already hold the whole level.
			BeforeNativeFunctionCall(GLNativeFunctions.GetCompressedTexImage);
			GCHandle pinned_img = GCHandle.Alloc(img, GCHandleType.Pinned);
			try 
			{
				if (_GetCompressedTexImage == null)
				    _GetCompressedTexImage = (GLNative.GetCompressedTexImage)(LoadExtensionFunction<GLNative.GetCompressedTexImage>());
				// level selects the mip level to read; the native side writes through the pinned
				// address.
				_GetCompressedTexImage((uint)target, level, pinned_img.AddrOfPinnedObject());
			}
			finally 
			{
			    pinned_img.Free();
			}
			AfterNativeFunctionCall(GLNativeFunctions.GetCompressedTexImage);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void ClientActiveTexture(TextureUnit texture)
		{
			// Selects the client-side texture unit, which is separate from the server-side unit
			// chosen by ActiveTexture.
			BeforeNativeFunctionCall(GLNativeFunctions.ClientActiveTexture);
			if (_ClientActiveTexture == null)
			    _ClientActiveTexture = (GLNative.ClientActiveTexture)(LoadExtensionFunction<GLNative.ClientActiveTexture>());
			_ClientActiveTexture((uint)texture);
			AfterNativeFunctionCall(GLNativeFunctions.ClientActiveTexture);
		}

		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void MultiTexCoord1(TextureUnit target, Double s)
		{
			// Double-precision scalar form; each numeric overload of MultiTexCoord1 uses its own
			// native entry point and cache.
			BeforeNativeFunctionCall(GLNativeFunctions.MultiTexCoord1d);
			if (_MultiTexCoord1d == null)
			    _MultiTexCoord1d = (GLNative.MultiTexCoord1d)(LoadExtensionFunction<GLNative.MultiTexCoord1d>());
			_MultiTexCoord1d((uint)target, s);
			AfterNativeFunctionCall(GLNativeFunctions.MultiTexCoord1d);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void MultiTexCoord1(TextureUnit target, ref Double v)
		{
			// Pointer form for a single double: fixed pins the referenced variable, even when it
			// is an array element or a field of a heap object.
			BeforeNativeFunctionCall(GLNativeFunctions.MultiTexCoord1dv);
			unsafe 
			{
			    // Taking the address of a ref parameter requires fixed because the variable may
			    // live on the movable managed heap.
			    fixed (Double* p_v = &v)
			    {
			        if (_MultiTexCoord1dv == null)
			            _MultiTexCoord1dv = (GLNative.MultiTexCoord1dv)(LoadExtensionFunction<GLNative.MultiTexCoord1dv>());
			        _MultiTexCoord1dv((uint)target, (IntPtr)p_v);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.MultiTexCoord1dv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void MultiTexCoord1(TextureUnit target, Single s)
		{
			// Single-precision scalar form, with its own cached delegate.
			BeforeNativeFunctionCall(GLNativeFunctions.MultiTexCoord1f);
			if (_MultiTexCoord1f == null)
			    _MultiTexCoord1f = (GLNative.MultiTexCoord1f)(LoadExtensionFunction<GLNative.MultiTexCoord1f>());
			_MultiTexCoord1f((uint)target, s);
			AfterNativeFunctionCall(GLNativeFunctions.MultiTexCoord1f);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void MultiTexCoord1(TextureUnit target, ref Single v)
		{
			// Passes the address of one float; the native call reads exactly one value through it.
			BeforeNativeFunctionCall(GLNativeFunctions.MultiTexCoord1fv);
			unsafe 
			{
			    fixed (Single* p_v = &v)
			    {
			        if (_MultiTexCoord1fv == null)
			            _MultiTexCoord1fv = (GLNative.MultiTexCoord1fv)(LoadExtensionFunction<GLNative.MultiTexCoord1fv>());
			        _MultiTexCoord1fv((uint)target, (IntPtr)p_v);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.MultiTexCoord1fv);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void MultiTexCoord1(TextureUnit target, Int32 s)
		{
			// Integer scalar form, with its own cached delegate.
			BeforeNativeFunctionCall(GLNativeFunctions.MultiTexCoord1i);
			if (_MultiTexCoord1i == null)
			    _MultiTexCoord1i = (GLNative.MultiTexCoord1i)(LoadExtensionFunction<GLNative.MultiTexCoord1i>());
			_MultiTexCoord1i((uint)target, s);
			AfterNativeFunctionCall(GLNativeFunctions.MultiTexCoord1i);
		}
		
		/// <summary>
		/// Native binding for GL entry point.
		/// </summary>
		public void MultiTexCoord1(TextureUnit target, ref Int32 v)
		{
			// Pointer form for a single Int32, pinned with fixed for the duration of the native
			// call like the other ref overloads.
			BeforeNativeFunctionCall(GLNativeFunctions.MultiTexCoord1iv);
			unsafe 
			{
			    fixed (Int32* p_v = &v)
			    {
			        if (_MultiTexCoord1iv == null)
			            _MultiTexCoord1iv = (GLNative.MultiTexCoord1iv)(LoadExtensionFunction<GLNative.MultiTexCoord1iv>());
			        _MultiTexCoord1iv((uint)target, (IntPtr)p_v);
			    }
			}
			AfterNativeFunctionCall(GLNativeFunctions.MultiTexCoord1iv);
		}
	}
}
