/*
 * AisBinaryDataKind values are pinned byte codes 0 to 4; AisMessageDiffusion is byte-backed, with
 * Broadcast at 0.
 */
namespace BradeZo.Model.Tablet
{
    public enum AisBinaryDataKind : byte
    {
        ApplicationDefined = 0x00,
        TextTelegram = 0x01,
        GeographicTelegram = 0x02,
        TideGaugeTelegram = 0x03,
        LightBuoyTelegram = 0x04
    }

    public enum AisMessageDiffusion : byte
    {
        Broadcast,
        Addressed
    }
}
