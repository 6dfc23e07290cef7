/*
 * Serializes a value of the ProtoFiles.error enum as field 1 of a protobuf message, using the
 * varint wire type. The method writes the field header first and then maps the enum's integer
 * value through an explicit switch. Each listed value is written back as the same integer.
 * Anything not listed falls to the default branch, which passes the writer and the value to
 * ProtoWriter.ThrowEnumException. The helper is private and static and keeps no state of its own;
 * everything it produces goes into the writer it is given.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Precondition: b must be at a point where a new field may begin, since the header is written
	/// unconditionally. The output is a tag followed by a varint of the enum's integer. For
	/// example, value 3 becomes tag 8 (field number 1 shifted left three bits, wire type 0)
	/// followed by the single byte 3.
	/// </summary>
	private static void Write(ProtoFiles.error a, ProtoWriter b)
	{
		// The header is emitted before the value is checked. When the default branch throws, field
		// 1's tag has already been handed to the writer with no value behind it.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// Casting to int lets the switch compare raw numbers, so any integer held in the enum
		// variable reaches some branch, even one with no named member. The labels are sparse and
		// not in numeric order; that order does not affect which branch matches.
		switch ((int)a)
		{
		// Default catches every integer without its own case. Examples are 0, the value of an
		// unset enum field, and 10005, which sits between the listed 10004 and 10010.
		default:
			// Rejection is handed to the library, which receives both the writer and the original
			// enum value so the exception can describe what failed. Nothing is written for the
			// value itself.
			ProtoWriter.ThrowEnumException(b, a);
			// The call above is not known to C# as one that never returns, so the section still
			// needs a break to avoid falling through.
			break;
		// Values 1 through 22 each fit in one varint byte, so the whole field is two bytes: the
		// tag and the value.
		case 1:
			ProtoWriter.WriteInt32(1, b);
			break;
		case 2:
			ProtoWriter.WriteInt32(2, b);
			break;
		case 3:
			ProtoWriter.WriteInt32(3, b);
			break;
		case 4:
			ProtoWriter.WriteInt32(4, b);
			break;
		case 5:
			ProtoWriter.WriteInt32(5, b);
			break;
		case 6:
			ProtoWriter.WriteInt32(6, b);
			break;
		case 7:
			ProtoWriter.WriteInt32(7, b);
			break;
		case 8:
			ProtoWriter.WriteInt32(8, b);
			break;
		case 9:
			ProtoWriter.WriteInt32(9, b);
			break;
		case 10:
			ProtoWriter.WriteInt32(10, b);
			break;
		case 11:
			ProtoWriter.WriteInt32(11, b);
			break;
		case 12:
			ProtoWriter.WriteInt32(12, b);
			break;
		case 13:
			ProtoWriter.WriteInt32(13, b);
			break;
		case 14:
			ProtoWriter.WriteInt32(14, b);
			break;
		case 15:
			ProtoWriter.WriteInt32(15, b);
			break;
		case 16:
			ProtoWriter.WriteInt32(16, b);
			break;
		case 17:
			ProtoWriter.WriteInt32(17, b);
			break;
		case 18:
			ProtoWriter.WriteInt32(18, b);
			break;
		case 19:
			ProtoWriter.WriteInt32(19, b);
			break;
		case 20:
			ProtoWriter.WriteInt32(20, b);
			break;
		case 21:
			ProtoWriter.WriteInt32(21, b);
			break;
		case 22:
			ProtoWriter.WriteInt32(22, b);
			break;
		// From here on, values exceed 127 and need two varint bytes. For example, 5001 is 0x1389;
		// it is encoded low seven bits first as 0x89, then 0x27, which makes three bytes counting
		// the tag.
		case 5001:
			ProtoWriter.WriteInt32(5001, b);
			break;
		case 5002:
			ProtoWriter.WriteInt32(5002, b);
			break;
		case 5003:
			ProtoWriter.WriteInt32(5003, b);
			break;
		case 5004:
			ProtoWriter.WriteInt32(5004, b);
			break;
		case 5005:
			ProtoWriter.WriteInt32(5005, b);
			break;
		case 5006:
			ProtoWriter.WriteInt32(5006, b);
			break;
		case 5007:
			ProtoWriter.WriteInt32(5007, b);
			break;
		case 5008:
			ProtoWriter.WriteInt32(5008, b);
			break;
		case 5009:
			ProtoWriter.WriteInt32(5009, b);
			break;
		case 5010:
			ProtoWriter.WriteInt32(5010, b);
			break;
		case 5011:
			ProtoWriter.WriteInt32(5011, b);
			break;
		case 5012:
			ProtoWriter.WriteInt32(5012, b);
			break;
		case 5013:
			ProtoWriter.WriteInt32(5013, b);
			break;
		case 5014:
			ProtoWriter.WriteInt32(5014, b);
			break;
		case 5015:
			ProtoWriter.WriteInt32(5015, b);
			break;
		case 5016:
			ProtoWriter.WriteInt32(5016, b);
			break;
		case 5017:
			ProtoWriter.WriteInt32(5017, b);
			break;
		case 5018:
			ProtoWriter.WriteInt32(5018, b);
			break;
		case 5019:
			ProtoWriter.WriteInt32(5019, b);
			break;
		case 5020:
			ProtoWriter.WriteInt32(5020, b);
			break;
		case 5021:
			ProtoWriter.WriteInt32(5021, b);
			break;
		case 5022:
			ProtoWriter.WriteInt32(5022, b);
			break;
		case 5023:
			ProtoWriter.WriteInt32(5023, b);
			break;
		case 5024:
			ProtoWriter.WriteInt32(5024, b);
			break;
		case 5025:
			ProtoWriter.WriteInt32(5025, b);
			break;
		case 5026:
			ProtoWriter.WriteInt32(5026, b);
			break;
		case 5027:
			ProtoWriter.WriteInt32(5027, b);
			break;
		case 5028:
			ProtoWriter.WriteInt32(5028, b);
			break;
		case 5029:
			ProtoWriter.WriteInt32(5029, b);
			break;
		case 530:
			ProtoWriter.WriteInt32(530, b);
			break;
		case 5031:
			ProtoWriter.WriteInt32(5031, b);
			break;
		case 6001:
			ProtoWriter.WriteInt32(6001, b);
			break;
		case 6002:
			ProtoWriter.WriteInt32(6002, b);
			break;
		case 6003:
			ProtoWriter.WriteInt32(6003, b);
			break;
		case 6004:
			ProtoWriter.WriteInt32(6004, b);
			break;
		case 6005:
			ProtoWriter.WriteInt32(6005, b);
			break;
		case 6006:
			ProtoWriter.WriteInt32(6006, b);
			break;
		case 6007:
			ProtoWriter.WriteInt32(6007, b);
			break;
		case 6008:
			ProtoWriter.WriteInt32(6008, b);
			break;
		case 6009:
			ProtoWriter.WriteInt32(6009, b);
			break;
		case 6010:
			ProtoWriter.WriteInt32(6010, b);
			break;
		case 6011:
			ProtoWriter.WriteInt32(6011, b);
			break;
		case 6012:
			ProtoWriter.WriteInt32(6012, b);
			break;
		case 6013:
			ProtoWriter.WriteInt32(6013, b);
			break;
		case 6014:
			ProtoWriter.WriteInt32(6014, b);
			break;
		case 6015:
			ProtoWriter.WriteInt32(6015, b);
			break;
		case 6016:
			ProtoWriter.WriteInt32(6016, b);
			break;
		case 6017:
			ProtoWriter.WriteInt32(6017, b);
			break;
		case 6018:
			ProtoWriter.WriteInt32(6018, b);
			break;
		case 6019:
			ProtoWriter.WriteInt32(6019, b);
			break;
		case 6020:
			ProtoWriter.WriteInt32(6020, b);
			break;
		case 6021:
			ProtoWriter.WriteInt32(6021, b);
			break;
		case 6022:
			ProtoWriter.WriteInt32(6022, b);
			break;
		// This group comes after the 6000s in the source, but its position is irrelevant because
		// matching is by value. New codes can go anywhere as long as each label is unique, since a
		// duplicate label fails to compile.
		case 3001:
			ProtoWriter.WriteInt32(3001, b);
			break;
		case 3002:
			ProtoWriter.WriteInt32(3002, b);
			break;
		case 3003:
			ProtoWriter.WriteInt32(3003, b);
			break;
		case 3004:
			ProtoWriter.WriteInt32(3004, b);
			break;
		case 3005:
			ProtoWriter.WriteInt32(3005, b);
			break;
		case 8001:
			ProtoWriter.WriteInt32(8001, b);
			break;
		case 8002:
			ProtoWriter.WriteInt32(8002, b);
			break;
		case 8003:
			ProtoWriter.WriteInt32(8003, b);
			break;
		case 8004:
			ProtoWriter.WriteInt32(8004, b);
			break;
		case 8005:
			ProtoWriter.WriteInt32(8005, b);
			break;
		case 8006:
			ProtoWriter.WriteInt32(8006, b);
			break;
		case 9001:
			ProtoWriter.WriteInt32(9001, b);
			break;
		case 9002:
			ProtoWriter.WriteInt32(9002, b);
			break;
		case 9003:
			ProtoWriter.WriteInt32(9003, b);
			break;
		case 9004:
			ProtoWriter.WriteInt32(9004, b);
			break;
		case 9005:
			ProtoWriter.WriteInt32(9005, b);
			break;
		case 9006:
			ProtoWriter.WriteInt32(9006, b);
			break;
		case 9007:
			ProtoWriter.WriteInt32(9007, b);
			break;
		case 9008:
			ProtoWriter.WriteInt32(9008, b);
			break;
		case 9009:
			ProtoWriter.WriteInt32(9009, b);
			break;
		case 9011:
			ProtoWriter.WriteInt32(9011, b);
			break;
		case 9012:
			ProtoWriter.WriteInt32(9012, b);
			break;
		case 9013:
			ProtoWriter.WriteInt32(9013, b);
			break;
		case 9014:
			ProtoWriter.WriteInt32(9014, b);
			break;
		case 9015:
			ProtoWriter.WriteInt32(9015, b);
			break;
		case 9016:
			ProtoWriter.WriteInt32(9016, b);
			break;
		case 9017:
			ProtoWriter.WriteInt32(9017, b);
			break;
		case 9018:
			ProtoWriter.WriteInt32(9018, b);
			break;
		case 9019:
			ProtoWriter.WriteInt32(9019, b);
			break;
		case 9020:
			ProtoWriter.WriteInt32(9020, b);
			break;
		case 9021:
			ProtoWriter.WriteInt32(9021, b);
			break;
		case 9101:
			ProtoWriter.WriteInt32(9101, b);
			break;
		case 9102:
			ProtoWriter.WriteInt32(9102, b);
			break;
		case 9103:
			ProtoWriter.WriteInt32(9103, b);
			break;
		case 9104:
			ProtoWriter.WriteInt32(9104, b);
			break;
		case 9105:
			ProtoWriter.WriteInt32(9105, b);
			break;
		case 9106:
			ProtoWriter.WriteInt32(9106, b);
			break;
		case 9107:
			ProtoWriter.WriteInt32(9107, b);
			break;
		case 9108:
			ProtoWriter.WriteInt32(9108, b);
			break;
		case 9109:
			ProtoWriter.WriteInt32(9109, b);
			break;
		case 9110:
			ProtoWriter.WriteInt32(9110, b);
			break;
		case 9111:
			ProtoWriter.WriteInt32(9111, b);
			break;
		// Values from 10000 up to 16001 still fit in two varint bytes, because two seven-bit
		// groups hold numbers up to 16383.
		case 10000:
			ProtoWriter.WriteInt32(10000, b);
			break;
		case 10001:
			ProtoWriter.WriteInt32(10001, b);
			break;
		case 10002:
			ProtoWriter.WriteInt32(10002, b);
			break;
		case 10003:
			ProtoWriter.WriteInt32(10003, b);
			break;
		case 10004:
			ProtoWriter.WriteInt32(10004, b);
			break;
		case 10010:
			ProtoWriter.WriteInt32(10010, b);
			break;
		case 10011:
			ProtoWriter.WriteInt32(10011, b);
			break;
		case 10012:
			ProtoWriter.WriteInt32(10012, b);
			break;
		case 11001:
			ProtoWriter.WriteInt32(11001, b);
			break;
		case 11002:
			ProtoWriter.WriteInt32(11002, b);
			break;
		case 11003:
			ProtoWriter.WriteInt32(11003, b);
			break;
		case 11004:
			ProtoWriter.WriteInt32(11004, b);
			break;
		case 11005:
			ProtoWriter.WriteInt32(11005, b);
			break;
		case 11006:
			ProtoWriter.WriteInt32(11006, b);
			break;
		case 11007:
			ProtoWriter.WriteInt32(11007, b);
			break;
		case 11008:
			ProtoWriter.WriteInt32(11008, b);
			break;
		case 11009:
			ProtoWriter.WriteInt32(11009, b);
			break;
		case 11010:
			ProtoWriter.WriteInt32(11010, b);
			break;
		case 11011:
			ProtoWriter.WriteInt32(11011, b);
			break;
		case 11012:
			ProtoWriter.WriteInt32(11012, b);
			break;
		case 12001:
			ProtoWriter.WriteInt32(12001, b);
			break;
		case 12002:
			ProtoWriter.WriteInt32(12002, b);
			break;
		case 13001:
			ProtoWriter.WriteInt32(13001, b);
			break;
		case 13002:
			ProtoWriter.WriteInt32(13002, b);
			break;
		case 14001:
			ProtoWriter.WriteInt32(14001, b);
			break;
		case 14002:
			ProtoWriter.WriteInt32(14002, b);
			break;
		case 14003:
			ProtoWriter.WriteInt32(14003, b);
			break;
		case 15001:
			ProtoWriter.WriteInt32(15001, b);
			break;
		case 15002:
			ProtoWriter.WriteInt32(15002, b);
			break;
		case 15003:
			ProtoWriter.WriteInt32(15003, b);
			break;
		case 15004:
			ProtoWriter.WriteInt32(15004, b);
			break;
		case 16001:
			ProtoWriter.WriteInt32(16001, b);
			break;
		// 17001 is the first listed value above 16383, so from here every value written takes
		// three varint bytes, up to the largest, 82501.
		case 17001:
			ProtoWriter.WriteInt32(17001, b);
			break;
		case 17002:
			ProtoWriter.WriteInt32(17002, b);
			break;
		case 17003:
			ProtoWriter.WriteInt32(17003, b);
			break;
		case 17004:
			ProtoWriter.WriteInt32(17004, b);
			break;
		case 18001:
			ProtoWriter.WriteInt32(18001, b);
			break;
		case 21001:
			ProtoWriter.WriteInt32(21001, b);
			break;
		case 21002:
			ProtoWriter.WriteInt32(21002, b);
			break;
		case 21003:
			ProtoWriter.WriteInt32(21003, b);
			break;
		case 21004:
			ProtoWriter.WriteInt32(21004, b);
			break;
		case 21005:
			ProtoWriter.WriteInt32(21005, b);
			break;
		case 21006:
			ProtoWriter.WriteInt32(21006, b);
			break;
		case 23001:
			ProtoWriter.WriteInt32(23001, b);
			break;
		case 23002:
			ProtoWriter.WriteInt32(23002, b);
			break;
		case 23003:
			ProtoWriter.WriteInt32(23003, b);
			break;
		case 25001:
			ProtoWriter.WriteInt32(25001, b);
			break;
		case 25002:
			ProtoWriter.WriteInt32(25002, b);
			break;
		case 25003:
			ProtoWriter.WriteInt32(25003, b);
			break;
		case 25004:
			ProtoWriter.WriteInt32(25004, b);
			break;
		case 25005:
			ProtoWriter.WriteInt32(25005, b);
			break;
		case 25006:
			ProtoWriter.WriteInt32(25006, b);
			break;
		case 25007:
			ProtoWriter.WriteInt32(25007, b);
			break;
		case 25008:
			ProtoWriter.WriteInt32(25008, b);
			break;
		case 25009:
			ProtoWriter.WriteInt32(25009, b);
			break;
		case 25010:
			ProtoWriter.WriteInt32(25010, b);
			break;
		case 25011:
			ProtoWriter.WriteInt32(25011, b);
			break;
		case 25012:
			ProtoWriter.WriteInt32(25012, b);
			break;
		case 25013:
			ProtoWriter.WriteInt32(25013, b);
			break;
		case 25014:
			ProtoWriter.WriteInt32(25014, b);
			break;
		case 25015:
			ProtoWriter.WriteInt32(25015, b);
			break;
		case 25016:
			ProtoWriter.WriteInt32(25016, b);
			break;
		case 25017:
			ProtoWriter.WriteInt32(25017, b);
			break;
		case 25018:
			ProtoWriter.WriteInt32(25018, b);
			break;
		case 25019:
			ProtoWriter.WriteInt32(25019, b);
			break;
		case 25020:
			ProtoWriter.WriteInt32(25020, b);
			break;
		case 26001:
			ProtoWriter.WriteInt32(26001, b);
			break;
		case 26002:
			ProtoWriter.WriteInt32(26002, b);
			break;
		// As a three-byte example, 80101 splits into seven-bit groups 101, 113 and 4, which are
		// written as 0xE5, 0xF1 and 0x04.
		case 80101:
			ProtoWriter.WriteInt32(80101, b);
			break;
		case 80102:
			ProtoWriter.WriteInt32(80102, b);
			break;
		case 80103:
			ProtoWriter.WriteInt32(80103, b);
			break;
		case 80104:
			ProtoWriter.WriteInt32(80104, b);
			break;
		case 80105:
			ProtoWriter.WriteInt32(80105, b);
			break;
		case 80106:
			ProtoWriter.WriteInt32(80106, b);
			break;
		case 80107:
			ProtoWriter.WriteInt32(80107, b);
			break;
		case 80108:
			ProtoWriter.WriteInt32(80108, b);
			break;
		case 80109:
			ProtoWriter.WriteInt32(80109, b);
			break;
		case 80110:
			ProtoWriter.WriteInt32(80110, b);
			break;
		case 80111:
			ProtoWriter.WriteInt32(80111, b);
			break;
		case 81301:
			ProtoWriter.WriteInt32(81301, b);
			break;
		case 81302:
			ProtoWriter.WriteInt32(81302, b);
			break;
		case 81303:
			ProtoWriter.WriteInt32(81303, b);
			break;
		case 81304:
			ProtoWriter.WriteInt32(81304, b);
			break;
		case 81501:
			ProtoWriter.WriteInt32(81501, b);
			break;
		case 81502:
			ProtoWriter.WriteInt32(81502, b);
			break;
		case 81503:
			ProtoWriter.WriteInt32(81503, b);
			break;
		case 81504:
			ProtoWriter.WriteInt32(81504, b);
			break;
		case 81601:
			ProtoWriter.WriteInt32(81601, b);
			break;
		case 81701:
			ProtoWriter.WriteInt32(81701, b);
			break;
		case 81702:
			ProtoWriter.WriteInt32(81702, b);
			break;
		case 81703:
			ProtoWriter.WriteInt32(81703, b);
			break;
		case 81801:
			ProtoWriter.WriteInt32(81801, b);
			break;
		case 81802:
			ProtoWriter.WriteInt32(81802, b);
			break;
		case 81901:
			ProtoWriter.WriteInt32(81901, b);
			break;
		case 81902:
			ProtoWriter.WriteInt32(81902, b);
			break;
		case 81903:
			ProtoWriter.WriteInt32(81903, b);
			break;
		case 81904:
			ProtoWriter.WriteInt32(81904, b);
			break;
		case 82001:
			ProtoWriter.WriteInt32(82001, b);
			break;
		case 82002:
			ProtoWriter.WriteInt32(82002, b);
			break;
		case 82003:
			ProtoWriter.WriteInt32(82003, b);
			break;
		case 82101:
			ProtoWriter.WriteInt32(82101, b);
			break;
		case 82201:
			ProtoWriter.WriteInt32(82201, b);
			break;
		case 82301:
			ProtoWriter.WriteInt32(82301, b);
			break;
		case 82302:
			ProtoWriter.WriteInt32(82302, b);
			break;
		case 82401:
			ProtoWriter.WriteInt32(82401, b);
			break;
		case 82402:
			ProtoWriter.WriteInt32(82402, b);
			break;
		case 82403:
			ProtoWriter.WriteInt32(82403, b);
			break;
		case 82404:
			ProtoWriter.WriteInt32(82404, b);
			break;
		case 82405:
			ProtoWriter.WriteInt32(82405, b);
			break;
		// This is the last listed value. A new enum member needs its own case here; without one,
		// its values reach the default branch and throw.
		case 82501:
			ProtoWriter.WriteInt32(82501, b);
			break;
		}
	}
}
