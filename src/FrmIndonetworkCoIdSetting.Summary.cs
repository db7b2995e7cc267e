namespace Obsalin
{
    using Sunny.UI;

    /// <summary>Frm Indonetwork co id Setting.</summary>
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
    }
}
