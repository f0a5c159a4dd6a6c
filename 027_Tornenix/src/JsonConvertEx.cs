using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Tornenix;

public static class JsonConvertEx {

	/// <exception cref="DeserializedJsonIsNullException"> If returned value is <see langword="null" /></exception>
	public static T DeserializeRequiredObject<T>(string value) {
		// Whitespace input is rejected before JSON parsing, so the caller gets an argument error
		// rather than a null result.
		Ensure.NotNullOrWhiteSpace(value, nameof( value ));

		return 
			JsonConvert.DeserializeObject<T>(value)
			?? throw new DeserializedJsonIsNullException<T>();
	}

	/// <inheritdoc cref="DeserializeRequiredObject(string, System.Type, JsonSerializerSettings)"/>
	[DebuggerStepThrough]
	public static object DeserializeRequiredObject(
		string value,
		JsonSerializerSettings settings
	) {
		// A null type leaves the target type to the serializer and the JSON itself.
		return DeserializeRequiredObject(value, null, settings);
	}

	/// <exception cref="DeserializedJsonIsNullException"> If returned value is <see langword="null" /></exception>
	/// <exception cref="JsonException">If the requested <paramref name="type"/> doesn't match deserialized value</exception>
	/// <exception cref="JsonSerializationException">Error setting value to a member</exception>
	public static object DeserializeRequiredObject(
		string value,
		Type type,
		JsonSerializerSettings settings
	) {
		Ensure.NotNullOrWhiteSpace(value, nameof( value ));

		return JsonConvert.DeserializeObject(value, type, settings)
		       ?? throw new DeserializedJsonIsNullException(type);
	}

	/// <inheritdoc cref="DeserializeRequiredObject(string, System.Type, JsonSerializerSettings)"/>
	public static object DeserializeRequiredObject(
		string value,
		Type type
	) {
		return DeserializeRequiredObject(value, type, null);
	}

	public static T DeserializeRequiredObject<T>(Stream stream, bool leaveOpen = false) {
		return DeserializeRequiredObject<T>(
				stream,
				null,
				leaveOpen);
	}

	/// <exception cref="DeserializedJsonIsNullException"> If returned value is <see langword="null" /></exception>
	public static T DeserializeRequiredObject<T>(
			Stream stream,
			JsonSerializerSettings settings,
			bool leaveOpen = false
	) {

		// UTF-8 is fixed and detection from byte order marks is off; 1024 is the buffer size.
		using var streamReader = new StreamReader( stream, Encoding.UTF8, false, 1024, leaveOpen);
		// The JSON reader closes its input only when the stream is not meant to stay open, keeping
		// it in step with leaveOpen.
		using var jsonTextReader = new JsonTextReader(streamReader) {CloseInput = leaveOpen == false};
		var      serializer     = JsonSerializer.CreateDefault( settings );
		return  
			serializer.Deserialize<T>(jsonTextReader)
			   ?? throw new DeserializedJsonIsNullException(typeof( T ));
	}

}
