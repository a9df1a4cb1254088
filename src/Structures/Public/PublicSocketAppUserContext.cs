using Lorvazo.net.Structures.Main;
using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using System.Text.Json.Serialization;

namespace Lorvazo.net.Structures.Public
{
	[JsonSerializable(typeof(PublicSocketAppUser)), JsonSourceGenerationOptions(WriteIndented = false)]
	[JsonSerializable(typeof(PictureType), TypeInfoPropertyName = "LocalPictureType")]
	internal partial class PublicSocketAppUserContext : JsonSerializerContext
	{
	}

}
