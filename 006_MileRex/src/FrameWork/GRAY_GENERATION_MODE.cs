/// <summary>
/// 生成灰度图像方法 (SetChannelGrayMode): 0 colours the whole image with the palette; the other
/// modes colour the temperatures outside the range with the out-of-range palette, from the
/// temperature range or from the out-range setting.
/// </summary>
public enum GRAY_GENERATION_MODE
{
    E_GRAY_GEN_WHOLE = 0,
    E_GRAY_GEN_FROM_TEMP = 1,
    E_GRAY_GEN_OUT_RANGE = 2,
}
