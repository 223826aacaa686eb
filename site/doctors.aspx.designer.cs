public partial class Debtors_Doctors
{
    protected global::controls_debtors_doctors doctors1;
}
