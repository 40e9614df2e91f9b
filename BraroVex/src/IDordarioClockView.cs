/*
 * Clock views implement Update to receive the DateTime they should show.
 */
using System;

namespace BraroVex
{
	public interface IDordarioClockView
	{
		void Update(DateTime aDateTime);
	}
}
