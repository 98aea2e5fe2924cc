namespace Zalrelio.RALVEREL.Security
{
	/// <summary>
	/// The type of a device, as the devices report it in two bytes: the high byte is the group, the low
	/// byte the type within the group. A group is itself a <see cref="DeviceType"/> with a low byte of 0.
	/// </summary>
	/// <remarks>
	/// The codes the firmware reports are not in the sources; these are assumed (see README, "Assumptions").
	/// The names after the groups and types are the other names the sources use for the same types.
	/// </remarks>
	public enum DeviceType : ushort
	{
		/// <summary>No valid type or group.</summary>
		Unknown = 0,

		GreasingGroup = 0x0100,
		SingleLine = 0x0101,
		EcoPlus = 0x0102,
		OnePlus = 0x0103,
		OnePlus2 = 0x0104,
		OnePlusLL = 0x0105,
		TriPlus3 = 0x0106,
		TriPlus3Industrial = 0x0107,
		TriPlus3J1939500kbps = 0x0108,
		Twin3 = 0x0109,
		Twin3CANopen = 0x010A,
		Twin3JDADT = 0x010B,
		Twin3Renvevio = 0x010C,
		CANBusElectricPump = 0x010D,
		Gpa = 0x010E,
		Gpo = 0x010F,
		SingleLineDisplay = 0x0110,

		OilManagementGroup = 0x0200,
		Oilmaster2 = 0x0201,
		Oilmaster3 = 0x0202,
		GreenCan = 0x0203,

		SensorGroup = 0x0300,
		Inclino = 0x0301,

		SafetyGroup = 0x0400,

		// Other names used for the same types.
		UDI = SingleLine,
		AFS_SingleLineDisplay = SingleLineDisplay,
		OnePlusV1_5 = OnePlus,
		OnePlus2V1_1 = OnePlus2,
		OnePlus2S14_V1_4 = OnePlus2,
		OnePlusLLV1_0 = OnePlusLL,
		DtTriPlus3 = TriPlus3,
		Twin3Jdadt = Twin3JDADT,
		Oilmaster3_1_0_x = Oilmaster3,
		Oilmaster3V1_1_0 = Oilmaster3,
		Oilmaster3V1_2_0 = Oilmaster3,
		Oilmaster3V1_2_1 = Oilmaster3,
	}
}
