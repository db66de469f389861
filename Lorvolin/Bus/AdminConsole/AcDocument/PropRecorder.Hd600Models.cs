/*
 * Declares recorder model classes, each tied to one model number (10, 11 or 12). That number is
 * given both by the class's ModelNo override and by the value it passes to the PropRecorder
 * constructor. Protected constructors let a subclass pass its own number down the chain.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropRecorderHD600 : PropRecorder
	{
		public override int ModelNo
		{
			get
			{
				return 10;
			}
		}

		public PropRecorderHD600()
			: base(10)
		{
		}

		protected PropRecorderHD600(int modelNo)
			: base(modelNo)
		{
		}
	}
}

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropRecorderHD600v10x : PropRecorderHD600
	{
		/// <summary>
		/// Calls the parameterless base constructor, so this model keeps number 10.
		/// </summary>
		public PropRecorderHD600v10x()
		{
		}

		protected PropRecorderHD600v10x(int modelNo)
			: base(modelNo)
		{
		}
	}
}

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropRecorderHD700v10x : PropRecorderHD600v10x
	{
		public override int ModelNo
		{
			get
			{
				return 11;
			}
		}

		public PropRecorderHD700v10x()
			: base(11)
		{
		}
	}
}

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropRecorderNV200 : PropRecorder
	{
		public override int ModelNo
		{
			get
			{
				return 12;
			}
		}

		public PropRecorderNV200()
			: base(12)
		{
		}
	}
}
