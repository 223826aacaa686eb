public partial class Debtors_Schemes
{
    protected global::controls_debtors_schemes schemes1;
}
