/*
 * Application exception that carries a Channel, which the constructor stores and Item exposes for
 * reading or replacing.
 */
using System;

namespace pcmp
{
	public class GetChannelErrorException : ApplicationException
	{
		private Channel _item;
		public Channel Item
		{
			get { return _item; }
			set { _item = value; }
		}

		public GetChannelErrorException(Channel item)
		{
			Item = item;
		}
	}
}
