/*
 * Three simulation types; frmProp casts its list index straight to them, so their order matters.
 */
namespace raltelin
{
    public enum SCENE_TYPE { SCENE_BACTERIA, SCENE_TOXIC, SCENE_SEDIMENT }
}
