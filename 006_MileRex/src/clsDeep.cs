namespace MileRex
{
    /// <summary>
    /// Employee of the deep-copy sample (FormMain menuItem1): its salary is a reference the copy
    /// must not share.
    /// </summary>
    public class clsDeep
    {
        public int Age;
        public string EmployeeName;
        public clsRefSalary EmpSalary;

        /// <summary>
        /// Returns an independent copy of inputcls, or null when inputcls is null; the salary is
        /// copied too, so later changes to the original's salary do not reach the copy.
        /// </summary>
        public clsDeep CreateDeepCopy(clsDeep inputcls)
        {
            if (inputcls == null)
            {
                return null;
            }
            clsDeep copy = (clsDeep)inputcls.MemberwiseClone();
            if (inputcls.EmpSalary != null)
            {
                copy.EmpSalary = new clsRefSalary(inputcls.EmpSalary.Salary);
            }
            return copy;
        }
    }

    /// <summary>
    /// Salary of the deep-copy sample.
    /// </summary>
    public class clsRefSalary
    {
        public int Salary;

        public clsRefSalary(int salary)
        {
            Salary = salary;
        }
    }
}
