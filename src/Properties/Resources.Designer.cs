namespace Fox_OfficeInstaller.Properties
{
	/// <summary>
	/// A strongly-typed resource class for Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Returns the cached ResourceManager instance used by this class.
		/// </summary>
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("Fox_OfficeInstaller.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// The Office Deployment Tool written as OfficeSetup2016.exe.
		/// </summary>
		internal static byte[] setup2016
		{
			get
			{
				return (byte[])ResourceManager.GetObject("setup2016");
			}
		}

		/// <summary>
		/// The Office Deployment Tool written as OfficeSetup2019.exe.
		/// </summary>
		internal static byte[] setup2019
		{
			get
			{
				return (byte[])ResourceManager.GetObject("setup2019");
			}
		}
	}
}
