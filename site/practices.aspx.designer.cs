public partial class Debtors_Practices
{
    protected global::controls_debtors_practices practices1;
}
