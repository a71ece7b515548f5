/*
 * Maps reconnect events onto two optional actions. Scan-start failure, device not found and
 * reconnect failure invoke the failure action, and reconnect success invokes the success action,
 * while scan-start success and reconnect start do nothing. A null action makes its events no-ops.
 */
using System;
using static CommonHelper.AcReconnectRetryHelper;

namespace CommonHelper
{
	public class SimpleReconnectRetryListener : ReconnectListener
	{
		private Action onReconnectSuccess;
		private Action onReconnectFailed;

		public SimpleReconnectRetryListener(Action onReconnectSuccess, Action onReconnectFailed)
		{
			this.onReconnectSuccess = onReconnectSuccess;
			this.onReconnectFailed = onReconnectFailed;
		}

		public void ScanStartSuccess()
		{
		}

		public void ScanStartFailed()
		{
			callOnReconnectFailed();
		}

		public void DeviceNotFound()
		{
			callOnReconnectFailed();
		}


		public void ReconnectStarted()
		{
		}

		public void ReconnectSuccess()
		{
			callOnReconnectSuccess();
		}

		public void ReconnectFailed()
		{
			callOnReconnectFailed();
		}

		private void callOnReconnectSuccess()
		{
			if (onReconnectSuccess != null)
			{
				onReconnectSuccess();
			}
		}
		/// <summary>
		/// Three different failure events share this call, so the action alone cannot tell which
		/// one occurred.
		/// </summary>
		private void callOnReconnectFailed()
		{
			if (onReconnectFailed != null)
			{
				onReconnectFailed();
			}
		}
	}
}
