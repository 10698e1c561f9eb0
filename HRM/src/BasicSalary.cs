/*
 * Computes one employee's pay components, insurance contributions and, in two of the three
 * methods, income tax. Each method writes into the record passed in and returns that same
 * instance. TinhLuong and TruyDong prorate factor-based daily rates over a month's day count.
 * TinhLuongMayChamCong prorates over a company workday count. The two methods that compute tax sum
 * a taxable total, ask the tax service from Service.Tax() for a value, and read it from the first
 * cell of the first returned table. No state is shared between calls.
 */
using System;
using System.Data;
using HRM.HRMServiceProxy;

namespace HRM
{
public class BasicSalary
{
    /// <summary>
    /// Worked days are _TotalDate minus TotalDateOutWork, plus _Day when positive, clamped at zero.
    /// Each component is a daily rate times (worked days + TotalLeavePaid × _FactorLeave). Every
    /// rate divides by _TotalDate, so a zero _TotalDate throws DivideByZeroException.
    /// </summary>
    public static SalaryInfo TinhLuong(SalaryInfo _SalaryInfo, int _TotalDate, int _Day, decimal _BasicSalary, decimal _TotalFamilySalary, decimal _SocialPercent, decimal _MedicalPercent,
                 decimal _SocialInc, decimal _MedicalInc, bool _SocialEmployee, bool _MedicalEmployee, decimal _FactorLeave, bool _IsInsurance)
    {
        // _Day is added only when it is above zero; zero or negative values are ignored.
        if (_Day > 0)
        {
            _SalaryInfo.TotalDateWork = _TotalDate - _SalaryInfo.TotalDateOutWork + _Day;
        }
        else
        {
            _SalaryInfo.TotalDateWork = _TotalDate - _SalaryInfo.TotalDateOutWork;
        }
        decimal TotalWork = 0;
        if (_SalaryInfo.TotalDateWork > 0)
        {
            TotalWork = _SalaryInfo.TotalDateWork;
        }
        else
        {
            // Clamping keeps pay from going negative: with _TotalDate 26 and TotalDateOutWork 28,
            // worked days would be -2 and become 0.
            TotalWork = 0;
            _SalaryInfo.TotalDateWork = 0;
        }
        // OverSeniorityFactor is a percentage of BasicFactor. For example, 5 with BasicFactor 2.34
        // gives 0.117.
        decimal OverSeniorityFactorAmount = (_SalaryInfo.OverSeniorityFactor / 100) * _SalaryInfo.BasicFactor;
        // SeniorityFactor is a percentage of basic + position + over-seniority. With
        // SeniorityFactor 10, PositionFactor 0.3 and the values above, this gives 0.1 × 2.757 =
        // 0.2757.
        decimal SeniorityFactorAmount = (_SalaryInfo.SeniorityFactor / 100) * (_SalaryInfo.BasicFactor + _SalaryInfo.PositionFactor + OverSeniorityFactorAmount);
        // The divisor is _TotalDate, so each "Hour" value is a rate per counted day.
        // ProbationFactor scales every rate here, so leave days are scaled by it too.
        decimal BasicSalaryHour = (_SalaryInfo.BasicFactor + _SalaryInfo.PositionFactor + OverSeniorityFactorAmount + SeniorityFactorAmount) * _BasicSalary / _TotalDate * _SalaryInfo.ProbationFactor;
        decimal PositionAllowanceHour = (_SalaryInfo.PositionFactor) * _BasicSalary / _TotalDate * _SalaryInfo.ProbationFactor;
        decimal OverSeniorityAllowanceHour = OverSeniorityFactorAmount * _BasicSalary / _TotalDate * _SalaryInfo.ProbationFactor;
        decimal SeniorityAllowanceHour = SeniorityFactorAmount * _BasicSalary / _TotalDate * _SalaryInfo.ProbationFactor;
        decimal CompanySalaryHour = (_SalaryInfo.CompanyFactor) * _BasicSalary / _TotalDate * _SalaryInfo.ProbationFactor;
        decimal ResponseSalaryHour = (_SalaryInfo.ResponseFactor) * _BasicSalary / _TotalDate * _SalaryInfo.ProbationFactor;
        // Example: a rate of 100,000, TotalDateWork 20, TotalLeavePaid 2 and _FactorLeave 1 give
        // 100,000 × 22 = 2,200,000.
        _SalaryInfo.BasicSalary = BasicSalaryHour * (_SalaryInfo.TotalDateWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        _SalaryInfo.PositionAllowance = PositionAllowanceHour * (_SalaryInfo.TotalDateWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        _SalaryInfo.OverSeniorityAllowance = OverSeniorityAllowanceHour * (_SalaryInfo.TotalDateWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        _SalaryInfo.SeniorityAllowance = SeniorityAllowanceHour * (_SalaryInfo.TotalDateWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        _SalaryInfo.CompanySalary = CompanySalaryHour * (_SalaryInfo.TotalDateWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        _SalaryInfo.ResponseSalary = ResponseSalaryHour * (_SalaryInfo.TotalDateWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        decimal _TotalSalary = _SalaryInfo.BasicSalary + _SalaryInfo.CompanySalary + _SalaryInfo.ResponseSalary + _SalaryInfo.PositionAllowance + _SalaryInfo.OverSeniorityAllowance +
                              _SalaryInfo.SeniorityAllowance;
        // When _IsInsurance is false, all four contribution fields are zeroed regardless of the
        // flags.
        if (_IsInsurance)
        {
            // Under 15 worked days, the flags decide which contributions apply. If both flags are
            // false, no branch matches and the four fields keep their incoming values. At 15 days
            // or more, all four are charged regardless of flags.
            if (_SalaryInfo.TotalDateWork < 15)
            {
                if (_SocialEmployee == true && _MedicalEmployee == false)
                {
                    // The base is BasicSalaryHour × _TotalDate, a full month's rate that does not
                    // depend on days worked. For example, 100,000 × 26 × 0.08 = 208,000.
                    _SalaryInfo.EmployeeSocialInc = BasicSalaryHour * _TotalDate * _SocialPercent;
                    _SalaryInfo.EmployeeMedicalInc = 0;
                    _SalaryInfo.SocialInc = BasicSalaryHour * _TotalDate * _SocialInc;
                    _SalaryInfo.MedicalInc = 0;
                }
                else if (_SocialEmployee == false && _MedicalEmployee == true)
                {
                    _SalaryInfo.EmployeeSocialInc = 0;
                    _SalaryInfo.EmployeeMedicalInc = BasicSalaryHour * _TotalDate * _MedicalPercent;
                    _SalaryInfo.SocialInc = 0;
                    _SalaryInfo.MedicalInc = BasicSalaryHour * _TotalDate * _MedicalInc;
                }
                else if (_SocialEmployee == true)
                {
                    if (_MedicalEmployee == true)
                    {
                        _SalaryInfo.EmployeeSocialInc = BasicSalaryHour * _TotalDate * _SocialPercent;
                        _SalaryInfo.EmployeeMedicalInc = BasicSalaryHour * _TotalDate * _MedicalPercent;
                        _SalaryInfo.SocialInc = BasicSalaryHour * _TotalDate * _SocialInc;
                        _SalaryInfo.MedicalInc = BasicSalaryHour * _TotalDate * _MedicalInc;
                    }
                }
            }
            else
            {
                _SalaryInfo.EmployeeSocialInc = BasicSalaryHour * _TotalDate * _SocialPercent;
                _SalaryInfo.EmployeeMedicalInc = BasicSalaryHour * _TotalDate * _MedicalPercent;
                _SalaryInfo.SocialInc = BasicSalaryHour * _TotalDate * _SocialInc;
                _SalaryInfo.MedicalInc = BasicSalaryHour * _TotalDate * _MedicalInc;
            }
        }
        else
        {
            _SalaryInfo.EmployeeSocialInc = 0;
            _SalaryInfo.EmployeeMedicalInc = 0;
            _SalaryInfo.SocialInc = 0;
            _SalaryInfo.MedicalInc = 0;
        }
        decimal BasicSalaryTax = 0;
        decimal IncomeTax = 0;
        // The tax amount comes from the service rather than being computed locally. Insurance
        // amounts above are not subtracted from the taxable amount.
        TaxClient Tc = Service.Tax();
        DataTable dt = new DataTable();
        // When a family deduction exists, the service is called even if the taxable amount is not
        // positive. The result is read only when the amount is positive. For example, a total of
        // 9,000,000 less 11,000,000 is -2,000,000, so tax stays 0.
        if (_TotalFamilySalary > 0)
        {
            BasicSalaryTax = _TotalSalary - _TotalFamilySalary;
            dt = Tc.Tax_GetValue(BasicSalaryTax).Tables[0];
            if (BasicSalaryTax > 0)
            {
                IncomeTax = Convert.ToDecimal(dt.Rows[0][0]);
            }
        }
        else
        {
            BasicSalaryTax = _TotalSalary;
            dt = Tc.Tax_GetValue(BasicSalaryTax).Tables[0];
            // Without a deduction, the full total is looked up, and a DBNull cell is treated as
            // zero tax.
            if (dt.Rows[0][0] == System.DBNull.Value) IncomeTax = 0;
            else IncomeTax = Convert.ToDecimal(dt.Rows[0][0]);
        }
        _SalaryInfo.IncomeTax = IncomeTax;
        return _SalaryInfo;
    }
    
    /// <summary>
    /// Worked days come straight from the attendance count _TotalDate. Rates divide BasicFactor and
    /// PositionFactor by _TotalDateWorkCompany without multiplying by _BasicSalary. _BasicSalary is
    /// used only as the insurance base. A zero _TotalDateWorkCompany throws DivideByZeroException.
    /// </summary>
    public static SalaryInfo TinhLuongMayChamCong(SalaryInfo _SalaryInfo,int _TotalDateWorkCompany, decimal _TotalDate, decimal _TotalOverTime, decimal _Day, decimal _NewOverTime, decimal _BasicSalary, decimal _TotalFamilySalary, decimal _SocialPercent, decimal _MedicalPercent,
                     decimal _SocialInc, decimal _MedicalInc, bool _SocialEmployee, bool _MedicalEmployee, decimal _TradeUnion, decimal _UnemployedIns, decimal _UnemployedInsCompany, decimal _FactorLeave, bool _IsInsurance)
    {
        // _NewOverTime is added only when _Day is positive; on its own it is ignored.
        if (_Day > 0)
        {
            _SalaryInfo.TotalDateWork = _TotalDate + _Day;
            _SalaryInfo.OverTime = _TotalOverTime + _NewOverTime;
        }
        else
        {
            _SalaryInfo.TotalDateWork = _TotalDate;
            _SalaryInfo.OverTime = _TotalOverTime;
        }
        decimal TotalWork = 0;
        if (_SalaryInfo.TotalDateWork > 0)
        {
            TotalWork = _SalaryInfo.TotalDateWork;
        }
        else
        {
            // Non-positive worked days also reset OverTime, so overtime is never paid without
            // worked days.
            TotalWork = 0;
            _SalaryInfo.TotalDateWork = 0;
            _SalaryInfo.OverTime = 0;
        }
        decimal BasicSalaryHour = 0;
        decimal PositionAllowanceHour = 0;
        decimal TotalSalary = 0;
        // Example: BasicFactor 5,200,000, _TotalDateWorkCompany 26 and ProbationFactor 1 give
        // 200,000 per day. With 24 days plus 1 leave day at factor 1, BasicSalary is 5,000,000.
        BasicSalaryHour = (_SalaryInfo.BasicFactor / _TotalDateWorkCompany) * _SalaryInfo.ProbationFactor;
        PositionAllowanceHour = _SalaryInfo.PositionFactor / _TotalDateWorkCompany * _SalaryInfo.ProbationFactor;
        _SalaryInfo.BasicSalary = BasicSalaryHour * (TotalWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        _SalaryInfo.PositionAllowance = PositionAllowanceHour * (TotalWork + (_SalaryInfo.TotalLeavePaid * _FactorLeave));
        // The trade union amount uses the full BasicFactor, independent of days worked.
        _SalaryInfo.TradeUnion = _SalaryInfo.BasicFactor * _TradeUnion;
        // The taxable total holds only basic pay and position allowance; OverTime and TradeUnion
        // are not included.
        TotalSalary = _SalaryInfo.BasicSalary + _SalaryInfo.PositionAllowance;
        // Contributions are _BasicSalary times each rate, with no proration by days. For example,
        // 4,000,000 × 0.08 = 320,000.
        if (_IsInsurance)
        {
            if (_SocialEmployee == true && _MedicalEmployee == false)
            {
                // The single-flag branches do not touch UnemployedIns or UnemployedInsCompany, so
                // those keep their incoming values.
                _SalaryInfo.EmployeeSocialInc = _BasicSalary * _SocialPercent;
                _SalaryInfo.EmployeeMedicalInc = 0;
                _SalaryInfo.SocialInc = _BasicSalary * _SocialInc;
                _SalaryInfo.MedicalInc = 0;
            }
            else if (_SocialEmployee == false && _MedicalEmployee == true)
            {
                _SalaryInfo.EmployeeSocialInc = 0;
                _SalaryInfo.EmployeeMedicalInc = _BasicSalary * _MedicalPercent;
                _SalaryInfo.SocialInc = 0;
                _SalaryInfo.MedicalInc = _BasicSalary * _MedicalInc;
            }
            else
            {
                // This branch runs when both flags are equal, including both false, and is the
                // only insured path that sets unemployment insurance.
                _SalaryInfo.EmployeeSocialInc = _BasicSalary * _SocialPercent;
                _SalaryInfo.EmployeeMedicalInc = _BasicSalary * _MedicalPercent;
                _SalaryInfo.SocialInc = _BasicSalary * _SocialInc;
                _SalaryInfo.MedicalInc = _BasicSalary * _MedicalInc;
                _SalaryInfo.UnemployedIns = _BasicSalary * _UnemployedIns;
                _SalaryInfo.UnemployedInsCompany =_BasicSalary * _UnemployedInsCompany;
            }
        }
        else
        {
            _SalaryInfo.EmployeeSocialInc = 0;
            _SalaryInfo.EmployeeMedicalInc = 0;
            _SalaryInfo.SocialInc = 0;
            _SalaryInfo.MedicalInc = 0;
            _SalaryInfo.UnemployedIns = 0;
            _SalaryInfo.UnemployedInsCompany = 0;
        }
        decimal BasicSalaryTax = 0;
        decimal IncomeTax = 0;
        TaxClient Tc = Service.Tax();
        DataTable dt = new DataTable();
        // The tax lookup follows the same rules as in TinhLuong, applied to TotalSalary.
        if (_TotalFamilySalary > 0)
        {
            BasicSalaryTax = TotalSalary - _TotalFamilySalary;
            dt = Tc.Tax_GetValue(BasicSalaryTax).Tables[0];
            if (BasicSalaryTax > 0)
            {
                IncomeTax = Convert.ToDecimal(dt.Rows[0][0]);
            }
        }
        else
        {
            BasicSalaryTax = TotalSalary;
            dt = Tc.Tax_GetValue(BasicSalaryTax).Tables[0];
            if (dt.Rows[0][0] == System.DBNull.Value) IncomeTax = 0;
            else IncomeTax = Convert.ToDecimal(dt.Rows[0][0]);
        }
        _SalaryInfo.IncomeTax = IncomeTax;
        return _SalaryInfo;
    }

    /// <summary>
    /// This method recomputes pay and insurance on a LaterInsuranceInfo record. It has no income
    /// tax step and no _IsInsurance switch. ProbationFactor scales only worked days, not leave days
    /// or the insurance base.
    /// </summary>
    public static HRM.HRMServiceProxy.LaterInsuranceInfo TruyDong(HRM.HRMServiceProxy.LaterInsuranceInfo _LaterInsuranceInfo,int _TotalDate, decimal _BasicSalary, decimal _SocialPercent, decimal _MedicalPercent,
             decimal _SocialInc, decimal _MedicalInc, bool _SocialEmployee, bool _MedicalEmployee, decimal _FactorLeave)
    {
        int _TotalWork = 0;
        // Worked days are not clamped here, so they turn negative when TotalDateOutWork exceeds
        // _TotalDate.
        _TotalWork = _TotalDate - _LaterInsuranceInfo.TotalDateOutWork;
        _LaterInsuranceInfo.TotalDateWork = _TotalWork;
        decimal OverSeniorityFactorAmount = (_LaterInsuranceInfo.OverSeniorityFactor / 100) * _LaterInsuranceInfo.BasicFactor;
        decimal SeniorityFactorAmount = (_LaterInsuranceInfo.SeniorityFactor / 100) * (_LaterInsuranceInfo.BasicFactor + _LaterInsuranceInfo.PositionFactor + OverSeniorityFactorAmount);
        // Unlike TinhLuong, this rate omits ProbationFactor, which is applied per component below.
        decimal BasicSalaryHour = (_LaterInsuranceInfo.BasicFactor + _LaterInsuranceInfo.PositionFactor + OverSeniorityFactorAmount + SeniorityFactorAmount) * _BasicSalary / _TotalDate;
        // Example: a rate of 100,000, 20 worked days, ProbationFactor 0.85, 2 leave days and
        // factor 1 give 1,700,000 + 200,000 = 1,900,000.
        _LaterInsuranceInfo.BasicSalary = BasicSalaryHour * _TotalWork * _LaterInsuranceInfo.ProbationFactor + _LaterInsuranceInfo.TotalLeavePaid * BasicSalaryHour * _FactorLeave;
        _LaterInsuranceInfo.CompanySalary = (_LaterInsuranceInfo.CompanyFactor) * _BasicSalary / _TotalDate * ((_TotalWork * _LaterInsuranceInfo.ProbationFactor) + (_LaterInsuranceInfo.TotalLeavePaid * _FactorLeave));
        _LaterInsuranceInfo.ResponseSalary = (_LaterInsuranceInfo.ResponseFactor) * _BasicSalary / _TotalDate * ((_TotalWork * _LaterInsuranceInfo.ProbationFactor) + (_LaterInsuranceInfo.TotalLeavePaid * _FactorLeave));
        _LaterInsuranceInfo.PositionAllowance = (_LaterInsuranceInfo.PositionFactor) * _BasicSalary / _TotalDate * ((_TotalWork * _LaterInsuranceInfo.ProbationFactor) + (_LaterInsuranceInfo.TotalLeavePaid * _FactorLeave));
        _LaterInsuranceInfo.OverSeniorityAllowance = (OverSeniorityFactorAmount) * _BasicSalary / _TotalDate * ((_TotalWork * _LaterInsuranceInfo.ProbationFactor) + (_LaterInsuranceInfo.TotalLeavePaid * _FactorLeave));
        _LaterInsuranceInfo.SeniorityAllowance = (SeniorityFactorAmount) * _BasicSalary / _TotalDate * ((_TotalWork * _LaterInsuranceInfo.ProbationFactor) + (_LaterInsuranceInfo.TotalLeavePaid * _FactorLeave));
        // The same 15-day rule and flag cases as TinhLuong apply. If both flags are false under 15
        // days, the fields keep their incoming values. The base is unscaled by probation.
        if (_LaterInsuranceInfo.TotalDateWork < 15)
        {
            if (_SocialEmployee == true && _MedicalEmployee == false)
            {
                _LaterInsuranceInfo.EmployeeSocialInc = BasicSalaryHour * _TotalDate * _SocialPercent;
                _LaterInsuranceInfo.EmployeeMedicalInc = 0;
                _LaterInsuranceInfo.SocialInc = BasicSalaryHour * _TotalDate * _SocialInc;
                _LaterInsuranceInfo.MedicalInc = 0;
            }
            else if (_SocialEmployee == false && _MedicalEmployee == true)
            {
                _LaterInsuranceInfo.EmployeeSocialInc = 0;
                _LaterInsuranceInfo.EmployeeMedicalInc = BasicSalaryHour * _TotalDate * _MedicalPercent;
                _LaterInsuranceInfo.SocialInc = 0;
                _LaterInsuranceInfo.MedicalInc = BasicSalaryHour * _TotalDate * _MedicalInc;
            }
            else if (_SocialEmployee == true)
            {
                if (_MedicalEmployee == true)
                {
                    _LaterInsuranceInfo.EmployeeSocialInc = BasicSalaryHour * _TotalDate * _SocialPercent;
                    _LaterInsuranceInfo.EmployeeMedicalInc = BasicSalaryHour * _TotalDate * _MedicalPercent;
                    _LaterInsuranceInfo.SocialInc = BasicSalaryHour * _TotalDate * _SocialInc;
                    _LaterInsuranceInfo.MedicalInc = BasicSalaryHour * _TotalDate * _MedicalInc;
                }
            }
        }
        else
        {
            _LaterInsuranceInfo.EmployeeSocialInc = BasicSalaryHour * _TotalDate * _SocialPercent;
            _LaterInsuranceInfo.EmployeeMedicalInc = BasicSalaryHour * _TotalDate * _MedicalPercent;
            _LaterInsuranceInfo.SocialInc = BasicSalaryHour * _TotalDate * _SocialInc;
            _LaterInsuranceInfo.MedicalInc = BasicSalaryHour * _TotalDate * _MedicalInc;
        }
        // The same instance passed in is returned, now carrying the recomputed values.
        return _LaterInsuranceInfo;     
    }
}
}
