/*
 * Creates one shared ClinicService on first call under a lock, and returns that same instance on
 * every later call.
 */
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Controllers
{
	public static class Service
	{
		static readonly object LockObject = new object();
		static ClinicService service;

		public static ClinicService Instance()
		{
			lock( LockObject )
			{
				if( service == null )
				{
					service = new ClinicService();	
				}
			}

			return service;
		}
	}
}
