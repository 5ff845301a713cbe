/*
 * Declares three named choices for post data: string, byte, or file path.
 */
using System;

namespace uninstall
{
	public enum PostDataType
	{
		String,
		Byte,
		FilePath
	}
}
