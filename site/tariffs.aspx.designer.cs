public partial class Debtors_Tariffs
{
    protected global::controls_debtors_tariffs tariffs1;
}
