/*
 * Time sources implement GetTime to hand out a DateTime on demand.
 */
using System;

namespace BraroVex
{
	public interface IDordarioTimeProvider
	{
		DateTime GetTime();
	}
}
