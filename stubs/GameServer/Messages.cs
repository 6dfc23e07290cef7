// Stand-in for the game server's message layer (not rebuilt): HawkProtocol frames as the client's
// Serialize.Encode and ServerProxy read and write them (16-byte big-endian header: message id, body
// length, reserve 0, crc 515 as the client writes it; then the protobuf body), bodies serialized by
// the project's own ProtobufSerializer, and message entries of the data files ({"id", "type",
// "fields"}) turned into the project's ProtoFiles classes by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Unicode;

namespace GameServer
{
    /// <summary>One message to send: its id and its ProtoFiles object.</summary>
    public class OutMessage
    {
        public int Id;
        public object Body;
    }

    public static class Messages
    {
        public const int HEADER_SIZE = 16;

        /// <summary>The fixed value the client writes into the crc field; it never checks it.</summary>
        public const int HEADER_CRC = 515;

        /// <summary>How the data files read: get-only lists are filled in place, enums by name or number.</summary>
        public static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
        {
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
            WriteIndented = true,
            Encoder = JavaScriptEncoder.Create(UnicodeRanges.All),
            Converters = { new JsonStringEnumConverter() },
        };

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        /// <summary>A ProtoFiles class by its name ("HPLoginRet" or "ProtoFiles.HPLoginRet").</summary>
        public static Type FindType(string name)
        {
            lock (types)
            {
                if (types.Count == 0)
                {
                    foreach (Type t in typeof(ProtoFiles.HPLogin).Assembly.GetTypes())
                    {
                        if (t.Namespace == "ProtoFiles" && !t.IsNested && !types.ContainsKey(t.Name))
                            types[t.Name] = t;
                    }
                }
                Type found;
                if (name.StartsWith("ProtoFiles.")) name = name.Substring("ProtoFiles.".Length);
                return types.TryGetValue(name, out found) ? found : null;
            }
        }

        /// <summary>One data-file entry {"id": n, "type": "Name", "fields": {...}} as a message.</summary>
        public static OutMessage FromEntry(JsonNode entry)
        {
            string typeName = (string)entry["type"];
            Type type = FindType(typeName);
            if (type == null) throw new InvalidDataException("no message class " + typeName);
            JsonNode fields = entry["fields"];
            object body = fields == null ? Activator.CreateInstance(type) : fields.Deserialize(type, JsonOptions);
            return new OutMessage { Id = (int)entry["id"], Body = body };
        }

        public static List<OutMessage> FromEntries(JsonNode list)
        {
            List<OutMessage> result = new List<OutMessage>();
            if (list != null)
            {
                foreach (JsonNode entry in list.AsArray()) result.Add(FromEntry(entry));
            }
            return result;
        }

        /// <summary>A whole frame: header and protobuf body.</summary>
        public static byte[] Encode(int id, object body)
        {
            MemoryStream stream = new MemoryStream();
            if (body != null) new ProtobufSerializer().Serialize(stream, body);
            byte[] data = new byte[HEADER_SIZE + stream.Length];
            WriteInt(data, 0, id);
            WriteInt(data, 4, (int)stream.Length);
            WriteInt(data, 8, 0);
            WriteInt(data, 12, HEADER_CRC);
            stream.Position = 0;
            stream.Read(data, HEADER_SIZE, (int)stream.Length);
            return data;
        }

        public static object Decode(byte[] body, Type type)
        {
            return new ProtobufSerializer().Deserialize(new MemoryStream(body), null, type);
        }

        /// <summary>Reads one frame; false when the connection has ended.</summary>
        public static bool ReadFrame(Stream stream, out int id, out byte[] body)
        {
            byte[] header = new byte[HEADER_SIZE];
            id = 0;
            body = null;
            if (!ReadFully(stream, header)) return false;
            id = ReadInt(header, 0);
            int size = ReadInt(header, 4);
            body = new byte[size];
            return ReadFully(stream, body);
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                int read = stream.Read(buffer, offset, buffer.Length - offset);
                if (read <= 0) return false;
                offset += read;
            }
            return true;
        }

        static void WriteInt(byte[] data, int offset, int value)
        {
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value)), 0, data, offset, 4);
        }

        static int ReadInt(byte[] data, int offset)
        {
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
        }
    }
}
