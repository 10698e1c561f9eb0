-- The stored procedures of the SQL Server stand-in (Program.cs), one statement each (two for two result sets):
-- "-- Name @Parameter type[, …]" (types: int, bigint, smallint, bit, float, decimal(p,s), nvarchar(n), datetime,
-- varbinary(n); OUTPUT marks an output parameter), then the SQL that runs on SQLite with the parameters as
-- @parameters. A result set whose columns are all named @Parameter (or @RETURN_VALUE) sets those values instead of
-- being sent.

-- HRM_DeNghiHuongTroCap_Report @BranchID int, @Month int, @Year int, @FromDate datetime, @ToDate datetime
-- The branch's leave (HRM_LeaveWork) between the two dates, with its days in that span and the benefit of those
-- days: 75% of the monthly salary (PD_BasicSalary of the active position) for each of 24 days a month; then the
-- totals by kind of leave (TongPhi, whose sotien the report sums and writes in words).
WITH d AS (SELECT e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, e.Employee_SIBookNo, l.Leave_Name, lw.LeaveWork_FromDate, lw.LeaveWork_ToDate, CAST(julianday(min(date(lw.LeaveWork_ToDate), date(@ToDate))) - julianday(max(date(lw.LeaveWork_FromDate), date(@FromDate))) + 1 AS INTEGER) AS SoNgay, COALESCE(pd.PD_BasicSalary, 0) AS Luong FROM HRM_LeaveWork lw JOIN HRM_Employee e ON e.Employee_ID = lw.LeaveWork_EmployeeID LEFT JOIN HRM_Leave l ON l.Leave_ID = lw.LeaveWork_LeaveID LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 WHERE e.Employee_BranchID = @BranchID AND date(lw.LeaveWork_FromDate) <= date(@ToDate) AND date(lw.LeaveWork_ToDate) >= date(@FromDate))
SELECT ROW_NUMBER() OVER (ORDER BY LeaveWork_FromDate, Employee_Code) AS STT, Employee_Code, Employee_FullName, Employee_SIBookNo, Leave_Name, LeaveWork_FromDate, LeaveWork_ToDate, SoNgay, Luong, CAST(ROUND(Luong / 24 * 0.75 * SoNgay) AS INTEGER) AS sotien FROM d ORDER BY STT;
WITH d AS (SELECT l.Leave_Name, CAST(julianday(min(date(lw.LeaveWork_ToDate), date(@ToDate))) - julianday(max(date(lw.LeaveWork_FromDate), date(@FromDate))) + 1 AS INTEGER) AS SoNgay, COALESCE(pd.PD_BasicSalary, 0) AS Luong FROM HRM_LeaveWork lw JOIN HRM_Employee e ON e.Employee_ID = lw.LeaveWork_EmployeeID LEFT JOIN HRM_Leave l ON l.Leave_ID = lw.LeaveWork_LeaveID LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 WHERE e.Employee_BranchID = @BranchID AND date(lw.LeaveWork_FromDate) <= date(@ToDate) AND date(lw.LeaveWork_ToDate) >= date(@FromDate))
SELECT Leave_Name, COUNT(*) AS SoNguoi, SUM(SoNgay) AS SoNgay, SUM(CAST(ROUND(Luong / 24 * 0.75 * SoNgay) AS INTEGER)) AS sotien FROM d GROUP BY Leave_Name ORDER BY Leave_Name;
