namespace Fight.Core
{

    /// <summary>
    /// 时装信息
    /// </summary>
    public class FashionVo
    {
        public string assetName;//超模资源名称
        public bool isReplaceClips;//是否可替换动作
        public int skinIndex;//每个部位皮肤
        public int weaponIndex;//武器1，唯一
        public int weaponSkinIndex;//武器皮肤1
    }
}
