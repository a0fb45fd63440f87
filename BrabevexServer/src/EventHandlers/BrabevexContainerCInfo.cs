using System;

namespace Brabevex.Server.EventHandlers
{
	/// <summary>Where a server form runs: the object it serves, its level in the screen's tree and the view it fills.</summary>
	public class BrabevexContainerCInfo : IDisposable
	{
		private string brabevexObjectName = "";
		private int brabevexLevelIndex;
		private short brabevexView;

		public string ObjectName
		{
			get { return brabevexObjectName; }
			set { brabevexObjectName = value ?? ""; }
		}

		public int LevelIndex
		{
			get { return brabevexLevelIndex; }
			set { brabevexLevelIndex = value; }
		}

		public short View
		{
			get { return brabevexView; }
			set { brabevexView = value; }
		}

		public void Dispose()
		{
		}
	}
}
