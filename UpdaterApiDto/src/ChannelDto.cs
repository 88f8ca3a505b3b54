/*
 * Carries a channel's byte-sized identifier and its code string as settable properties.
 */
namespace UpdaterApi.Dto
{
    public class ChannelDto
    {
        public byte ChannelId { get; set; } 

        public string Code { get; set; }
    }
}
