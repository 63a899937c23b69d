/*
 * Thrown with a message naming the GL function and the error code.
 */
using System;

namespace GLDotNet
{
	public class GLDotNetException : Exception
	{
		public GLDotNetException(string message) : base(message)
		{
		}
	}
}
