/*
 * Member-less marker that routes a controller to DravaTo credential checks.
 */
using System;

namespace AppService.WebApi.CustomAttributes
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class DravatoAuthorizedAttribute : Attribute
	{
	}
}
