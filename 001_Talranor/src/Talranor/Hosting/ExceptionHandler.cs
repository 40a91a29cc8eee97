/*
 * Declares a callback receiving a sender object and an exception.
 */
using System;

namespace Talranor.Hosting
{
	public delegate void ExceptionHandler(object sender, Exception x);
}
