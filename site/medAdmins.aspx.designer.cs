public partial class Debtors_MedAdmins
{
    protected global::controls_debtors_medadmins medAdmins;
}
