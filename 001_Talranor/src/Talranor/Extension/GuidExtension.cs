/*
 * Reports whether a string parses as a Guid; null gives false.
 */
using System;

namespace Talranor.Extension
{

  public static class GuidExtension
  {
	
	public static bool IsGuid(string value) {
	  Guid x;
	  return Guid.TryParse(value, out x);
	}
  }

}
