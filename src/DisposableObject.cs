using System;

namespace GLDotNet
{
	/// <summary>
	/// Base of the objects that hold native resources: Dispose releases the managed resources,
	/// then the unmanaged ones, once.
	/// </summary>
	public abstract class DisposableObject : IDisposable
	{
		private bool disposed;

		public void Dispose()
		{
			if (disposed) return;
			disposed = true;
			DisposeManagedResources();
			DisposeUnmanagedResources();
		}

		protected abstract void DisposeManagedResources();
		protected abstract void DisposeUnmanagedResources();
	}
}
