-- The operations of the HRM server stand-in whose meaning is their own, one statement each (Store.cs runs the one
-- under the operation's name, with its arguments as @parameters). Every other X_Verb takes Store's generic path.

-- User_IsUserInRole
SELECT COUNT(*) FROM HRM_UserRole WHERE UserRole_UserName = @userName AND UserRole_RoleName = @roleName;
-- User_GetUserRoles
SELECT UserRole_RoleName FROM HRM_UserRole WHERE UserRole_UserName = @UserName ORDER BY 1;
-- User_GetAllRoles
SELECT Role_Name FROM HRM_Role ORDER BY 1;
-- User_CreateRole
INSERT INTO HRM_Role (Role_Name) VALUES (@roleName); SELECT @roleName;
-- User_DeleteRole
DELETE FROM HRM_Role WHERE Role_Name = @roleName; DELETE FROM HRM_UserRole WHERE UserRole_RoleName = @roleName; SELECT @roleName;
-- User_AddUserToRole
INSERT OR IGNORE INTO HRM_UserRole VALUES (@userName, @roleName); SELECT @roleName;
-- User_RemoveUserFromRole
DELETE FROM HRM_UserRole WHERE UserRole_UserName = @userName AND UserRole_RoleName = @roleName; SELECT @roleName;
-- User_Exist
SELECT COUNT(*) FROM HRM_User WHERE User_UserName = @_username;
-- User_Create
INSERT INTO HRM_User VALUES (@userName, @passWord, @eMail, @fullName, @Address, @Phone, @BranchID, @DepartmentID, @position, @RegionCode); SELECT @userName;
-- User_Update
UPDATE HRM_User SET User_Password = COALESCE(NULLIF(@passWord, ''), User_Password), User_Email = @eMail, User_FullName = @fullName, User_Address = @Address, User_Phone = @Phone, User_BranchID = @BranchID, User_DepartmentID = @DepartmentID, User_Position = @position, User_RegionCode = @RegionCode WHERE User_UserName = @userName; SELECT @userName;
-- User_Delete
DELETE FROM HRM_UserRole WHERE UserRole_UserName = @UserName; DELETE FROM HRM_User WHERE User_UserName = @UserName; SELECT changes();
-- User_ChangePassword
UPDATE HRM_User SET User_Password = @passWord WHERE User_UserName = @userName AND User_Password = @oldPass; SELECT changes();
-- User_GetInfo
SELECT User_UserName, User_Email, User_FullName, User_Address, User_Phone, User_BranchID, User_DepartmentID, User_Position, User_RegionCode FROM HRM_User WHERE User_UserName = @userName;
-- User_GetUserInfo
SELECT User_UserName, User_Email, User_FullName, User_Address, User_Phone, User_BranchID, User_DepartmentID, User_Position, User_RegionCode FROM HRM_User WHERE User_UserName = @userName;
-- User_GetList
SELECT u.User_UserName, u.User_Email, u.User_FullName, u.User_Address, u.User_Phone, u.User_BranchID, b.Branch_Name, u.User_DepartmentID, u.User_Position, u.User_RegionCode FROM HRM_User u LEFT JOIN HRM_Branch b ON b.Branch_ID = u.User_BranchID WHERE (@BranchID = 0 OR u.User_BranchID = @BranchID) AND (COALESCE(@RegionCode, '') = '' OR u.User_RegionCode = @RegionCode) ORDER BY 1;
-- User_GetAllUsersByBranch
SELECT u.User_UserName, u.User_Email, u.User_FullName, u.User_Address, u.User_Phone, u.User_BranchID, b.Branch_Name, u.User_DepartmentID, u.User_Position, u.User_RegionCode FROM HRM_User u LEFT JOIN HRM_Branch b ON b.Branch_ID = u.User_BranchID WHERE @_branchID = 0 OR u.User_BranchID = @_branchID ORDER BY 1;
-- RoleRight_GetRoleRight
SELECT MAX(RoleRight_View) AS "View", MAX(RoleRight_Create) AS "Create", MAX(RoleRight_Update) AS "Update", MAX(RoleRight_Print) AS "Print", MAX(RoleRight_Delete) AS "Delete" FROM HRM_RoleRight JOIN HRM_UserRole ON UserRole_RoleName = RoleRight_RoleID WHERE UserRole_UserName = @UserName AND RoleRight_ModuleID = @ModuleID;
-- GetAllModule
SELECT Module_ID, Module_Name FROM HRM_Module ORDER BY 1;
-- GetAllByRole
SELECT Module_ID, Module_Name, COALESCE(RoleRight_View, 0) AS ViewRight, COALESCE(RoleRight_Create, 0) AS CreateRight, COALESCE(RoleRight_Update, 0) AS UpdateRight, COALESCE(RoleRight_Print, 0) AS PrintRight, COALESCE(RoleRight_Delete, 0) AS DeleteRight FROM HRM_Module LEFT JOIN HRM_RoleRight ON RoleRight_ModuleID = Module_ID AND RoleRight_RoleID = @RoleID ORDER BY 1;
-- Insert
INSERT OR REPLACE INTO HRM_RoleRight VALUES (@RoleID, @ModuleID, @ViewRight, @CreateRight, @UpdateRight, @PrintRight, @DeleteRight); SELECT changes();
-- Update
INSERT OR REPLACE INTO HRM_RoleRight VALUES (@RoleID, @ModuleID, @ViewRight, @CreateRight, @UpdateRight, @PrintRight, @DeleteRight); SELECT changes();
-- Delete
DELETE FROM HRM_RoleRight WHERE RoleRight_RoleID = @RoleID; SELECT 1;
-- Parameter_GetByName
SELECT * FROM HRM_Parameter WHERE Parameter_Name = @parameterName;
-- GetLastestVersion
SELECT Parameter_Value FROM HRM_Parameter WHERE Parameter_Name = 'LastestVersion';
-- Department_GetAllWithBranch
SELECT * FROM HRM_Department WHERE Department_BranchID = @BranchID ORDER BY Department_ID;
-- Employee_GetAllWithBranch
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, e.Employee_LastName || ' ' || e.Employee_FirstName AS FullName FROM HRM_Employee e WHERE @BranchID = 0 OR e.Employee_BranchID = @BranchID ORDER BY e.Employee_ID;
-- Employee_Enumerate
SELECT COUNT(*) AS TotalEmpl, (SELECT COUNT(*) FROM HRM_PositionDetail JOIN HRM_Employee ON Employee_ID = PD_EmployeeID WHERE PD_IsActive = 1 AND date(PD_DateSalary) BETWEEN '1900-01-01' AND date('now', '-3 years') AND (@_branch = 0 OR Employee_BranchID = @_branch)) AS IncreaseSalary, (SELECT COUNT(*) FROM HRM_PositionDetail JOIN HRM_Employee ON Employee_ID = PD_EmployeeID WHERE PD_IsActive = 1 AND date(PD_DatePositionEnd) BETWEEN '1900-01-01' AND date('now') AND (@_branch = 0 OR Employee_BranchID = @_branch)) AS UpdatePos, COUNT(CASE WHEN Employee_StartDate > date('now', '-2 months') THEN 1 END) AS TotalProbation FROM HRM_Employee WHERE COALESCE(Employee_IsQuited, 0) = 0 AND (@_branch = 0 OR Employee_BranchID = @_branch);
-- Employee_GetList
SELECT ROW_NUMBER() OVER (ORDER BY e.Employee_ID) AS RowNumber, e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) AND (COALESCE(@keyWord, '') = '' OR e.Employee_Code LIKE '%' || @keyWord || '%' OR e.Employee_LastName || ' ' || e.Employee_FirstName LIKE '%' || @keyWord || '%' OR e.Employee_SIBookNo LIKE '%' || @keyWord || '%') ORDER BY e.Employee_ID;
-- Employee_GetProbationList
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name, date(e.Employee_StartDate, '+2 months') AS Employee_ProbationEnd FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND e.Employee_StartDate > date('now', '-2 months') AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) AND (COALESCE(@keyWord, '') = '' OR e.Employee_Code LIKE '%' || @keyWord || '%' OR e.Employee_LastName || ' ' || e.Employee_FirstName LIKE '%' || @keyWord || '%') ORDER BY e.Employee_StartDate;
-- Employee_GetListTMP
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND (@Branch_ID = 0 OR e.Employee_BranchID = @Branch_ID) AND (@Department_ID = 0 OR pd.PD_DepartmentID = @Department_ID) AND (COALESCE(@keyWord, '') = '' OR e.Employee_Code LIKE '%' || @keyWord || '%' OR e.Employee_LastName || ' ' || e.Employee_FirstName LIKE '%' || @keyWord || '%') AND (COALESCE(date(e.Employee_DateOfBirth), '') < '1900-01-01' OR COALESCE(e.Employee_IDCardNo, '') = '' OR COALESCE(e.Employee_SIBookNo, '') = '' OR COALESCE(e.Employee_Address, '') = '' OR pd.PD_ID IS NULL) ORDER BY e.Employee_ID;
-- Employee_GetListNotActive
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_ID = (SELECT MAX(PD_ID) FROM HRM_PositionDetail WHERE PD_EmployeeID = e.Employee_ID) LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 1 AND (@Branch_ID = 0 OR e.Employee_BranchID = @Branch_ID) AND (@Department_ID = 0 OR pd.PD_DepartmentID = @Department_ID) AND (COALESCE(@keyWord, '') = '' OR e.Employee_Code LIKE '%' || @keyWord || '%' OR e.Employee_LastName || ' ' || e.Employee_FirstName LIKE '%' || @keyWord || '%') ORDER BY e.Employee_EndDate DESC;
-- Employee_GetWithPageDepartment
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND (@DepartmentID = 0 OR pd.PD_DepartmentID = @DepartmentID) ORDER BY e.Employee_ID;
-- Employee_BirthDay
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND CAST(strftime('%m', e.Employee_DateOfBirth) AS INT) = @month AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) ORDER BY strftime('%d', e.Employee_DateOfBirth), e.Employee_ID;
-- Employee_GetLabourContract
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name, lc.LC_No, lc.LC_BeginDate, lc.LC_FinishDate, date(e.Employee_StartDate, '+2 months') AS Employee_ProbationEnd FROM HRM_Employee e LEFT JOIN HRM_LabourContract lc ON lc.LC_EmployeeID = e.Employee_ID AND lc.LC_IsActive = 1 LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND (@_BranchID = 0 OR e.Employee_BranchID = @_BranchID) AND (@_DepartmentID = 0 OR pd.PD_DepartmentID = @_DepartmentID) AND CASE @Type WHEN 1 THEN date(lc.LC_FinishDate) >= '1900-01-01' AND date(lc.LC_FinishDate) < date(@Date) WHEN 2 THEN date(lc.LC_FinishDate) >= '1900-01-01' AND date(lc.LC_FinishDate) BETWEEN date(@Date) AND date(@Date, '+' || @day || ' days') WHEN 3 THEN lc.LC_ID IS NULL WHEN 4 THEN date(e.Employee_StartDate, '+2 months') BETWEEN date(@Date) AND date(@Date, '+' || @day || ' days') WHEN 5 THEN date(lc.LC_FinishDate) >= '1900-01-01' AND date(lc.LC_FinishDate) < date(@Date, '-' || @day || ' days') ELSE lc.LC_ID IS NOT NULL END ORDER BY lc.LC_FinishDate, e.Employee_ID;
-- Employee_Superannuation
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name, date(e.Employee_DateOfBirth, '+' || CASE WHEN e.Employee_Sex = 1 THEN @MaleAge ELSE @FeMaleAge END || ' years') AS Employee_RetireDate FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND date(e.Employee_DateOfBirth) >= '1900-01-01' AND date(e.Employee_DateOfBirth, '+' || CASE WHEN e.Employee_Sex = 1 THEN @MaleAge ELSE @FeMaleAge END || ' years') BETWEEN date(@ToDate) AND date(@ToDate, '+' || @month || ' months') AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) ORDER BY Employee_RetireDate;
-- Employee_IncreaseSalary
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name, pd.PD_DateSalary, pd.PD_DatePositionEnd, CASE @_Type WHEN 1 THEN date(pd.PD_DatePositionEnd) ELSE date(pd.PD_DateSalary, '+3 years') END AS Employee_DueDate FROM HRM_Employee e JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) AND CASE @_Type WHEN 1 THEN date(pd.PD_DatePositionEnd) >= '1900-01-01' AND date(pd.PD_DatePositionEnd) <= date(@ToDate, '+' || @_day || ' days') ELSE date(pd.PD_DateSalary) >= '1900-01-01' AND date(pd.PD_DateSalary, '+3 years') <= date(@ToDate, '+' || @_day || ' days') END ORDER BY Employee_DueDate;
-- Employee_NghiThaiSanList
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name, lw.LeaveWork_FromDate, lw.LeaveWork_ToDate FROM HRM_LeaveWork lw JOIN HRM_Leave l ON l.Leave_ID = lw.LeaveWork_LeaveID JOIN HRM_Employee e ON e.Employee_ID = lw.LeaveWork_EmployeeID LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID WHERE lower(l.Leave_Name) LIKE '%thai sản%' AND date(lw.LeaveWork_ToDate) >= date('now') AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) ORDER BY lw.LeaveWork_FromDate;
-- Employee_DanhSachNgheList
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name, @year - CAST(strftime('%Y', e.Employee_StartDate) AS INT) AS Employee_ThamNien, r.Rate_Social AS Premium_Rate, r.Rate_Medical AS Premium_MedicalRate, r.Rate_Unemployed AS Premium_UnemployedRate, COALESCE(p.Premium_BasicFactor, 0) AS Premium_BasicFactor, COALESCE(p.Premium_PositionFactor, 0) AS Premium_PositionFactor, COALESCE(p.Premium_OverSeniorityFactor, 0) AS Premium_OverSeniorityFactor, COALESCE(p.Premium_SeniorityFactor, 0) AS Premium_SeniorityFactor, COALESCE(p.Premium_AreaFactor, 0) AS Premium_AreaFactor, COALESCE(p.Premium_Salary, 0) AS Premium_Salary, COALESCE(dt.Detail_Newjobfactor_Percent, 0) AS Detail_JobFactorPercent, COALESCE(dt.Detail_Newoverfactor_Percent, 0) AS Detail_OverFactorPercent, dt.Detail_PositionName FROM HRM_Employee e LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID LEFT JOIN HRM_Rate r ON r.Rate_ID = (SELECT Rate_ID FROM HRM_Rate WHERE date(Rate_FromDate) <= printf('%04d-%02d-01', @year, @month) ORDER BY Rate_FromDate DESC LIMIT 1) LEFT JOIN HRM_Premium p ON p.Premium_ID = (SELECT Premium_ID FROM HRM_Premium WHERE Premium_SIBookNo = e.Employee_SIBookNo ORDER BY Premium_FromDate DESC LIMIT 1) LEFT JOIN HRM_Detail dt ON dt.Detail_ID = (SELECT Detail_ID FROM HRM_Detail WHERE Detail_InsBookNo = e.Employee_SIBookNo ORDER BY Detail_FromDate DESC, Detail_ID DESC LIMIT 1) WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND date(e.Employee_StartDate) >= '1900-01-01' AND CAST(strftime('%m', e.Employee_StartDate) AS INT) = @month AND @year - CAST(strftime('%Y', e.Employee_StartDate) AS INT) >= 5 AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) ORDER BY e.Employee_StartDate;
-- Employee_DanhSachVuotKhungList
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, d.Department_Name, pd.PD_DateSalary, 5 + @year - CAST(strftime('%Y', pd.PD_DateSalary) AS INT) - 3 AS Employee_VuotKhung, r.Rate_Social AS Premium_Rate, r.Rate_Medical AS Premium_MedicalRate, r.Rate_Unemployed AS Premium_UnemployedRate, COALESCE(p.Premium_BasicFactor, 0) AS Premium_BasicFactor, COALESCE(p.Premium_PositionFactor, 0) AS Premium_PositionFactor, COALESCE(p.Premium_OverSeniorityFactor, 0) AS Premium_OverSeniorityFactor, COALESCE(p.Premium_SeniorityFactor, 0) AS Premium_SeniorityFactor, COALESCE(p.Premium_AreaFactor, 0) AS Premium_AreaFactor, COALESCE(p.Premium_Salary, 0) AS Premium_Salary, COALESCE(dt.Detail_Newjobfactor_Percent, 0) AS Detail_JobFactorPercent, COALESCE(dt.Detail_Newoverfactor_Percent, 0) AS Detail_OverFactorPercent, dt.Detail_PositionName FROM HRM_Employee e JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID LEFT JOIN HRM_Rate r ON r.Rate_ID = (SELECT Rate_ID FROM HRM_Rate WHERE date(Rate_FromDate) <= printf('%04d-%02d-01', @year, @month) ORDER BY Rate_FromDate DESC LIMIT 1) LEFT JOIN HRM_Premium p ON p.Premium_ID = (SELECT Premium_ID FROM HRM_Premium WHERE Premium_SIBookNo = e.Employee_SIBookNo ORDER BY Premium_FromDate DESC LIMIT 1) LEFT JOIN HRM_Detail dt ON dt.Detail_ID = (SELECT Detail_ID FROM HRM_Detail WHERE Detail_InsBookNo = e.Employee_SIBookNo ORDER BY Detail_FromDate DESC, Detail_ID DESC LIMIT 1) WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND pd.PD_LevelID >= (SELECT MAX(GradeDetail_Level) FROM HRM_GradeDetail WHERE GradeDetail_GradeID = pd.PD_GradeID) AND date(pd.PD_DateSalary) >= '1900-01-01' AND CAST(strftime('%m', pd.PD_DateSalary) AS INT) = @month AND @year - CAST(strftime('%Y', pd.PD_DateSalary) AS INT) >= 3 AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) ORDER BY e.Employee_ID;
-- LeaveWork_GetList
SELECT lw.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, l.Leave_Name FROM HRM_LeaveWork lw JOIN HRM_Employee e ON e.Employee_ID = lw.LeaveWork_EmployeeID LEFT JOIN HRM_Leave l ON l.Leave_ID = lw.LeaveWork_LeaveID WHERE (@year = 0 OR CAST(strftime('%Y', lw.LeaveWork_FromDate) AS INT) = @year) AND (@BranchID = 0 OR e.Employee_BranchID = @BranchID) AND (@DepartmentID = 0 OR e.Employee_ID IN (SELECT PD_EmployeeID FROM HRM_PositionDetail WHERE PD_IsActive = 1 AND PD_DepartmentID = @DepartmentID)) AND (COALESCE(@keyWord, '') = '' OR e.Employee_Code LIKE '%' || @keyWord || '%' OR e.Employee_LastName || ' ' || e.Employee_FirstName LIKE '%' || @keyWord || '%') ORDER BY lw.LeaveWork_FromDate DESC;
-- Education_GetList
SELECT ed.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_Education ed JOIN HRM_Employee e ON e.Employee_ID = ed.Education_EmployeeID WHERE (@month = 0 OR CAST(strftime('%m', ed.Education_FromDate) AS INT) = @month) AND (@year = 0 OR CAST(strftime('%Y', ed.Education_FromDate) AS INT) = @year) AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR e.Employee_ID IN (SELECT PD_EmployeeID FROM HRM_PositionDetail WHERE PD_IsActive = 1 AND PD_DepartmentID = @departmentID)) ORDER BY ed.Education_FromDate DESC;
-- Award_GetList
SELECT a.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_Award a JOIN HRM_Employee e ON e.Employee_ID = a.Award_EmployeeID WHERE (@_year = 0 OR CAST(strftime('%Y', a.Award_Date) AS INT) = @_year) AND (@BranchID = 0 OR e.Employee_BranchID = @BranchID) AND (@DepartmentID = 0 OR e.Employee_ID IN (SELECT PD_EmployeeID FROM HRM_PositionDetail WHERE PD_IsActive = 1 AND PD_DepartmentID = @DepartmentID)) AND (COALESCE(@keyword, '') = '' OR a.Award_No LIKE '%' || @keyword || '%' OR e.Employee_LastName || ' ' || e.Employee_FirstName LIKE '%' || @keyword || '%') ORDER BY a.Award_Date DESC;
-- SafetyDevice_GetList
SELECT s.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_SafetyDevice s LEFT JOIN HRM_Employee e ON e.Employee_ID = s.SafetyDevice_EmployeeID WHERE (@BranchID = 0 OR e.Employee_BranchID = @BranchID) AND (@DepartmentID = 0 OR e.Employee_ID IN (SELECT PD_EmployeeID FROM HRM_PositionDetail WHERE PD_IsActive = 1 AND PD_DepartmentID = @DepartmentID)) AND (COALESCE(@Type, '') = '' OR s.SafetyDevice_Type = @Type) AND (COALESCE(@keyword, '') = '' OR s.SafetyDevice_Name LIKE '%' || @keyword || '%' OR s.SafetyDevice_No LIKE '%' || @keyword || '%') ORDER BY s.SafetyDevice_Date DESC;
-- Science_GetList
SELECT s.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_Science s JOIN HRM_Employee e ON e.Employee_ID = s.Science_EmployeeID WHERE (@month = 0 OR CAST(strftime('%m', s.Science_Date) AS INT) = @month) AND (@year = 0 OR CAST(strftime('%Y', s.Science_Date) AS INT) = @year) AND (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@departmentID = 0 OR e.Employee_ID IN (SELECT PD_EmployeeID FROM HRM_PositionDetail WHERE PD_IsActive = 1 AND PD_DepartmentID = @departmentID)) ORDER BY s.Science_Date DESC;
-- AdvancePayment_GetList
SELECT a.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_AdvancePayment a JOIN HRM_Employee e ON e.Employee_ID = a.AdvancePayment_EmployeeID WHERE (@_month = 0 OR CAST(strftime('%m', a.AdvancePayment_Date) AS INT) = @_month) AND (@_year = 0 OR CAST(strftime('%Y', a.AdvancePayment_Date) AS INT) = @_year) AND (@BranchID = 0 OR e.Employee_BranchID = @BranchID) AND (@DepartmentID = 0 OR e.Employee_ID IN (SELECT PD_EmployeeID FROM HRM_PositionDetail WHERE PD_IsActive = 1 AND PD_DepartmentID = @DepartmentID)) AND (COALESCE(@keyword, '') = '' OR e.Employee_LastName || ' ' || e.Employee_FirstName LIKE '%' || @keyword || '%') ORDER BY a.AdvancePayment_Date DESC;
-- Comment_GetList
SELECT c.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_Comment c JOIN HRM_Employee e ON e.Employee_ID = c.Comment_EmployeeID ORDER BY c.Comment_ID DESC;
-- MarkWork_GetList
SELECT m.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_MarkWork m JOIN HRM_Employee e ON e.Employee_ID = m.MarkWork_EmployeeID WHERE (@EmployeeID = 0 OR m.MarkWork_EmployeeID = @EmployeeID) AND strftime('%Y-%m', m.MarkWork_CheckDate) = strftime('%Y-%m', @_date) ORDER BY m.MarkWork_CheckDate, e.Employee_ID;
-- Candidate_GetList
SELECT c.*, c.Candidate_LastName || ' ' || c.Candidate_FirstName AS Candidate_FullName FROM HRM_Candidate c WHERE (@CR_CandidateID = 0 OR c.Candidate_ID IN (SELECT CR_CandidateID FROM HRM_CR WHERE CR_ID = @CR_CandidateID)) AND (COALESCE(@Status, '') = '' OR c.Candidate_ID IN (SELECT CR_CandidateID FROM HRM_CR WHERE CR_Status = CAST(@Status AS INT))) AND (COALESCE(@keyWord, '') = '' OR c.Candidate_No LIKE '%' || @keyWord || '%' OR c.Candidate_LastName || ' ' || c.Candidate_FirstName LIKE '%' || @keyWord || '%') ORDER BY c.Candidate_ID;
-- CR_GetList
SELECT r.*, c.Candidate_No, c.Candidate_LastName || ' ' || c.Candidate_FirstName AS Candidate_FullName FROM HRM_CR r JOIN HRM_Candidate c ON c.Candidate_ID = r.CR_CandidateID WHERE (@_Status < 0 OR r.CR_Status = @_Status) AND (@RecruitmentID = 0 OR r.CR_RecruitmentID = @RecruitmentID) AND (COALESCE(@KeyWord, '') = '' OR c.Candidate_No LIKE '%' || @KeyWord || '%' OR c.Candidate_LastName || ' ' || c.Candidate_FirstName LIKE '%' || @KeyWord || '%') ORDER BY r.CR_ID;
-- Department_GetWithBranch
SELECT * FROM HRM_Department WHERE Department_BranchID = @BranchID AND COALESCE(Department_MasterID, 0) = 0 ORDER BY Department_ID;
-- Department_GetWitchMasterID
SELECT * FROM HRM_Department WHERE Department_MasterID = @DepartmentID ORDER BY Department_ID;
-- GradeDetail_GetList
SELECT d.*, g.Grade_Name FROM HRM_GradeDetail d LEFT JOIN HRM_Grade g ON g.Grade_ID = d.GradeDetail_GradeID WHERE (COALESCE(@branchcode, '') = '' OR d.GradeDetail_BranchCode = @branchcode) AND (COALESCE(@keyWord, '') = '' OR g.Grade_Name LIKE '%' || @keyWord || '%') ORDER BY g.Grade_Name, d.GradeDetail_Level;
-- Holiday_GetList
SELECT * FROM HRM_Holiday WHERE (@year = 0 OR strftime('%Y', Holiday_Date) = CAST(@year AS TEXT)) AND (COALESCE(@keyWord, '') = '' OR Holiday_Name LIKE '%' || @keyWord || '%') ORDER BY Holiday_Date;
-- PositionDetail_GetInfo
SELECT * FROM HRM_PositionDetail WHERE PD_EmployeeID = @EmloyeeeID AND PD_IsActive = 1 ORDER BY PD_ID DESC LIMIT 1;
-- GetFilesList
SELECT File_Name FROM HRM_File WHERE COALESCE(File_Template, 0) = 0 ORDER BY 1;
-- GetFilesTemplateList
SELECT File_Name FROM HRM_File WHERE File_Template = 1 ORDER BY 1;
-- GetFileSize
SELECT length(File_Data) FROM HRM_File WHERE File_Name = @FileName;
-- GetFileTemplateSize
SELECT length(File_Data) FROM HRM_File WHERE File_Name = @FileName;
-- DownloadChunk
SELECT substr(File_Data, @Offset + 1, @BufferSize) FROM HRM_File WHERE File_Name = @FileName;
-- UserBranch_GetListChuyenQuan
SELECT b.* FROM HRM_Branch b JOIN HRM_UserBranch ub ON ub.UserBranch_BranchCode = b.Branch_Code WHERE ub.UserBranch_UserName = @username ORDER BY b.Branch_Code;
-- Rate_GetInfoByDate
SELECT * FROM HRM_Rate WHERE date(Rate_FromDate) <= date(@_DateVal) AND (Rate_ToDate IS NULL OR date(Rate_ToDate) >= date(@_DateVal)) ORDER BY Rate_FromDate DESC LIMIT 1;
-- Rate_GetMax
SELECT * FROM HRM_Rate ORDER BY Rate_FromDate DESC LIMIT 1;
-- Rate_CheckDate
SELECT COUNT(*) FROM HRM_Rate WHERE date(Rate_FromDate) > date(@_FromDate, 'start of month') AND date(Rate_FromDate) <= date(@_ToDate);
-- BasicSalary_GetInfoByDate
SELECT * FROM HRM_BasicSalary WHERE date(BasicSalary_FromDate) <= date(@_DateVal) AND (BasicSalary_ToDate IS NULL OR date(BasicSalary_ToDate) >= date(@_DateVal)) ORDER BY BasicSalary_FromDate DESC LIMIT 1;
-- Header_CheckExist
SELECT COUNT(*) FROM HRM_Header WHERE Document_ID <> @_ID AND Document_BranchCode = @BranchCode AND Document_Month = @_Month AND Document_Year = @_Year AND Document_Period = @_Period AND Document_Type = @_Type;
-- Header_DeleteByPeriod
DELETE FROM HRM_Header WHERE Document_BranchCode = @BrandCode AND Document_Year = @Year AND Document_Month = @Month AND Document_Period = @Period AND Document_Type = @Type; SELECT changes();
-- Header_GetPreDocumentPeroid
SELECT Document_ID FROM HRM_Header WHERE Document_BranchCode = @BrandCode AND Document_Year = @Year AND Document_Month = @Month AND Document_Period < @Period AND Document_Type = @Type ORDER BY Document_Period DESC LIMIT 1;
-- Header_GetMaxBymonth
SELECT * FROM HRM_Header WHERE Document_Month = @_Month AND Document_Year = @_Year AND Document_BranchCode = @_BranchCode AND Document_Type = @_Type ORDER BY Document_Period DESC, Document_ID DESC LIMIT 1;
-- Header_GetList
SELECT * FROM HRM_Header WHERE Document_BranchCode = @_BranchCode AND Document_Month = @_Month AND Document_Year = @_Year AND Document_Type = @_Type ORDER BY Document_Period;
-- Detail_GetList
SELECT * FROM vw_HRM_BHXH_BoSung WHERE Detail_DocumentID = @_DocumentID ORDER BY Detail_ID;
-- Detail_Delete
DELETE FROM HRM_Detail WHERE Detail_ID = @DetailID OR (@DetailID = 0 AND Detail_DocumentID = @_DocumentID); SELECT changes();
-- Detail_Exist
SELECT COUNT(*) FROM HRM_Detail WHERE Detail_ID <> @_ID AND Detail_InsBookNo = @_SIBookNo AND date(Detail_FromDate) = date(@_FromDate) AND date(Detail_ToDate) = date(@_ToDate) AND Detail_InsTypeCode = @_InsTypeCode AND Detail_OldAmount = @OldAmount AND Detail_OldBasicFactor = @OldBasicFactor AND Detail_OldPositionFactor = @OldPositionFactor AND Detail_OldOverFactor = @OldOverFactor AND Detail_OldJobFactor = @OldJobFactor AND Detail_NewAmount = @NewAmount AND Detail_NewBasicFactor = @NewBasicFactor AND Detail_NewPositionFactor = @NewPositionFactor AND Detail_NewOverFactor = @NewOverFactor AND Detail_NewJobFactor = @NewJobFactor;
-- GetLastestHSML
SELECT Detail_Type, Detail_ToDate AS ToDate FROM HRM_Detail WHERE Detail_InsBookNo = @Detail_InsBookNo ORDER BY Detail_ToDate DESC, Detail_ID DESC LIMIT 1;
-- Detail_TongHopMau03
SELECT COALESCE(SUM(CASE WHEN Detail_Difference > 0 THEN Detail_Difference * Detail_MedicalRate / 100 END), 0) AS Sotien_BHYT_DCTang, COALESCE(SUM(CASE WHEN Detail_Difference < 0 THEN -Detail_Difference * Detail_MedicalRate / 100 END), 0) AS Sotien_BHYT_DCGiam, COALESCE(SUM(CASE WHEN Detail_Difference > 0 THEN Detail_Difference * Detail_UnemployedRate / 100 END), 0) AS Sotien_BHTN_DCTang, COALESCE(SUM(CASE WHEN Detail_Difference < 0 THEN -Detail_Difference * Detail_UnemployedRate / 100 END), 0) AS Sotien_BHTN_DCGiam, COALESCE(SUM(CASE WHEN Detail_Difference > 0 THEN Detail_Difference * Detail_SocialRate / 100 END), 0) AS Sotien_BHXH_DCTang, COALESCE(SUM(CASE WHEN Detail_Difference < 0 THEN -Detail_Difference * Detail_SocialRate / 100 END), 0) AS Sotien_BHXH_DCGiam FROM vw_HRM_BHXH WHERE Document_Month = @month AND Document_Year = @year AND Document_BranchCode = @BranchCode AND (@period = 0 OR Document_Period = @period);
-- SalaryFund_GetList
SELECT *, SalaryFund_PhatKySau AS SalaryFund_ChamNop_KySau FROM HRM_SalaryFund WHERE strftime('%Y', SalaryFund_Month) = CAST(@year AS TEXT) AND SalaryFund_BranchCode = @BranchCode ORDER BY SalaryFund_Month DESC;
-- SalaryFund_GetDate
SELECT SalaryFund_ID, SalaryFund_Month FROM HRM_SalaryFund WHERE SalaryFund_BranchCode = @_branchCode ORDER BY SalaryFund_Month DESC;
-- SalaryFund_GetData
SELECT *, SalaryFund_PhatKyTruoc AS SalaryFund_ChamNop_KyTruoc, SalaryFund_PhatKyNay AS SalaryFund_ChamNop_KyNay, SalaryFund_PhatDaNop AS SalaryFund_ChamNop_DaDong, SalaryFund_PhatKySau AS SalaryFund_ChamNop_KySau FROM HRM_SalaryFund WHERE CAST(strftime('%m', SalaryFund_Month) AS INT) = @month AND CAST(strftime('%Y', SalaryFund_Month) AS INT) = @year AND SalaryFund_BranchCode = @BranchCode;
-- SalaryFund_GetLastData
SELECT *, SalaryFund_PhatKySau AS SalaryFund_ChamNop_KySau FROM HRM_SalaryFund WHERE SalaryFund_BranchCode = @BranchCode AND date(SalaryFund_Month, 'start of month') < date(printf('%04d-%02d-01', @year, @month)) ORDER BY SalaryFund_Month DESC LIMIT 1;
-- SalaryFund_CheckExist
SELECT COUNT(*) FROM HRM_SalaryFund WHERE SalaryFund_ID <> @ID AND SalaryFund_BranchCode = @BranchCode AND SalaryFund_Quater = @_Quater AND strftime('%Y-%m', SalaryFund_Month) = strftime('%Y-%m', @_date);
-- Premium_GetBySIBookNo
SELECT p.*, p.Premium_DateVal AS Premium_Date, COALESCE(d.Detail_InsTypeCode, p.Premium_InsTypeCode) AS Detail_InsTypeCode, COALESCE(d.Detail_ID, 0) AS Detail_ID FROM HRM_Premium p LEFT JOIN HRM_Detail d ON d.Detail_ID = (SELECT MAX(Detail_ID) FROM HRM_Detail WHERE Detail_InsBookNo = p.Premium_SIBookNo AND date(Detail_FromDate) = date(p.Premium_FromDate)) WHERE p.Premium_SIBookNo = @_SIBookNo ORDER BY p.Premium_FromDate;
-- Premium_QTBH
SELECT p.*, p.Premium_Type AS loaips, COALESCE(p.Premium_ToDate, date('now', 'start of month')) AS Premium_ToDate_Chuan, p.Premium_InsTypeCode AS Detail_InsTypeCode, COALESCE((SELECT Employee_IsQuited FROM HRM_Employee WHERE Employee_SIBookNo = p.Premium_SIBookNo ORDER BY Employee_ID DESC LIMIT 1), 0) AS Employee_IsQuited, (SELECT CASE WHEN @opt = 1 THEN Rate_Unemployed ELSE Rate_Social END FROM HRM_Rate WHERE date(Rate_FromDate) <= date(p.Premium_FromDate) ORDER BY Rate_FromDate DESC LIMIT 1) AS Premium_Rate FROM HRM_Premium p WHERE p.Premium_SIBookNo = @SIBookNo AND date(p.Premium_FromDate) <= substr(@ToDate, 1, 10) AND date(COALESCE(p.Premium_ToDate, '9999-12-31')) >= date(@FromDate) AND (@opt = 0 OR EXISTS (SELECT 1 FROM HRM_Employee e WHERE e.Employee_SIBookNo = p.Premium_SIBookNo AND date(e.Employee_UnemployInsDate) >= '1900-01-01' AND date(COALESCE(p.Premium_ToDate, '9999-12-31')) >= date(e.Employee_UnemployInsDate, 'start of month'))) ORDER BY p.Premium_FromDate;
-- Premium_GetAmount
SELECT Premium_Salary AS Amount, Premium_BasicFactor AS BasicFactor, Premium_PositionFactor AS PositionFactor, Premium_OverSeniorityFactor AS OverFactor, Premium_SeniorityFactor AS JobFactor, Premium_AreaFactor AS AreaFactor FROM HRM_Premium WHERE Premium_SIBookNo = @_SIBookNo AND date(Premium_FromDate) <= date(@_FromDate) AND date(COALESCE(Premium_ToDate, '9999-12-31')) >= date(@_FromDate) ORDER BY Premium_FromDate DESC LIMIT 1;
-- HRM_Doiso_GetList
SELECT d.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, e.Employee_DateOfBirth, e.Employee_IDCardNo, e.Employee_SIBookNo, dp.Department_Name FROM HRM_Doiso d LEFT JOIN HRM_Employee e ON e.Employee_ID = d.doiso_employeeID LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department dp ON dp.Department_ID = pd.PD_DepartmentID WHERE (@branchID = 0 OR d.doiso_branchID = @branchID) AND (@departmentID = 0 OR pd.PD_DepartmentID = @departmentID) AND (@_month = 0 OR CAST(strftime('%m', d.doiso_ngaynhap) AS INT) = @_month) AND (@_year = 0 OR CAST(strftime('%Y', d.doiso_ngaynhap) AS INT) = @_year) ORDER BY d.doiso_ID;
-- Detail_Mau03_TangMoi
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_InsTypeCode IN ('TM', 'TC', 'TD', 'TS', 'AD', 'ON') ORDER BY Detail_ID;
-- Detail_Mau03Giam
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_InsTypeCode IN ('GH', 'GC', 'GD', 'OF', 'KL', 'TT', 'TU') ORDER BY Detail_ID;
-- Employee_GetForReportByAge
SELECT CASE WHEN Age < 30 THEN 'Dưới 30' WHEN Age < 40 THEN '30 - 39' WHEN Age < 50 THEN '40 - 49' ELSE 'Từ 50' END AS AgeName, COUNT(*) AS Total, SUM(CASE WHEN Employee_Sex = 1 THEN 1 ELSE 0 END) AS Male, SUM(CASE WHEN Employee_Sex = 1 THEN 0 ELSE 1 END) AS Female FROM (SELECT Employee_Sex, CAST((julianday('now') - julianday(Employee_DateOfBirth)) / 365.25 AS INT) AS Age FROM vw_HRM_EmployeeActive) GROUP BY 1 ORDER BY MIN(Age);
-- CheckTime_GetInfo
SELECT * FROM HRM_CheckTime WHERE Check_ID = CAST(@Check_ID AS INT);
-- CheckTime_GetAll
SELECT c.*, e.Employee_ID FROM HRM_CheckTime c JOIN HRM_Employee e ON e.Employee_CardNo = c.Check_CardNo JOIN HRM_PositionDetail p ON p.PD_EmployeeID = e.Employee_ID AND p.PD_IsActive = 1 WHERE (@DepartmentID = 0 OR p.PD_DepartmentID = @DepartmentID) AND c.Check_Date >= @Start AND c.Check_Date < date(@End, '+1 day') ORDER BY c.Check_Date;
-- IssueInsBook_GetList
SELECT i.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_IssueInsBook i JOIN HRM_Employee e ON e.Employee_ID = i.IssueInsBook_EmployeeID WHERE (@branchID = 0 OR e.Employee_BranchID = @branchID) AND (@_month = 0 OR CAST(strftime('%m', i.IssueInsBook_Date) AS INT) = @_month) AND (@_year = 0 OR CAST(strftime('%Y', i.IssueInsBook_Date) AS INT) = @_year) ORDER BY i.IssueInsBook_ID;
-- LeaveRecord_GetList
SELECT lr.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_LeaveRecord lr LEFT JOIN HRM_Employee e ON e.Employee_ID = lr.LeaveRecord_EmployeeID ORDER BY lr.LeaveRecord_ID;
-- Detail_Mau03CuoiKy
SELECT COUNT(CASE WHEN Detail_MedicalRate > 0 THEN 1 END) AS BHYT_LDKyNay, COALESCE(SUM(CASE WHEN Detail_MedicalRate > 0 THEN Luong END), 0) AS BHYT_QuyLuongKyNay, COALESCE(SUM(Luong * Detail_MedicalRate / 100), 0) AS BHYT_QuyLuongKyNay_PhaiDong, COUNT(CASE WHEN Detail_UnemployedRate > 0 THEN 1 END) AS BHTN_LDKyNay, COALESCE(SUM(CASE WHEN Detail_UnemployedRate > 0 THEN Luong END), 0) AS BHTN_QuyLuongKyNay, COALESCE(SUM(Luong * Detail_UnemployedRate / 100), 0) AS BHTN_QuyLuongKyNay_PhaiDong, COUNT(CASE WHEN Detail_SocialRate > 0 THEN 1 END) AS BHXH_LDKyNay, COALESCE(SUM(CASE WHEN Detail_SocialRate > 0 THEN Luong END), 0) AS BHXH_QuyLuongKyNay, COALESCE(SUM(Luong * Detail_SocialRate / 100), 0) AS BHXH_QuyLuongKyNay_PhaiDong FROM (SELECT d.*, CASE WHEN d.Detail_Type = 'ML' THEN COALESCE(d.Detail_NewAmount, 0) ELSE (COALESCE(d.Detail_NewBasicFactor, 0) + COALESCE(d.Detail_NewPositionFactor, 0) + COALESCE(d.Detail_NewOverFactor, 0) + COALESCE(d.Detail_NewJobFactor, 0) + COALESCE(d.Detail_NewAreaFactor, 0)) * COALESCE(NULLIF(d.Detail_BasicSalary, 0), h.Document_BasicSalary, 0) END AS Luong FROM HRM_Detail d JOIN HRM_Header h ON h.Document_ID = d.Detail_DocumentID WHERE h.Document_BranchCode = @BranchCode AND (h.Document_Year * 12 + h.Document_Month < @year * 12 + @month OR (h.Document_Year = @year AND h.Document_Month = @month AND (@period = 0 OR h.Document_Period <= @period))) AND NOT EXISTS (SELECT 1 FROM HRM_Detail d2 JOIN HRM_Header h2 ON h2.Document_ID = d2.Detail_DocumentID WHERE d2.Detail_InsBookNo = d.Detail_InsBookNo AND h2.Document_BranchCode = @BranchCode AND (h2.Document_Year * 12 + h2.Document_Month < @year * 12 + @month OR (h2.Document_Year = @year AND h2.Document_Month = @month AND (@period = 0 OR h2.Document_Period <= @period))) AND (h2.Document_Year * 12 + h2.Document_Month > h.Document_Year * 12 + h.Document_Month OR (h2.Document_Year * 12 + h2.Document_Month = h.Document_Year * 12 + h.Document_Month AND d2.Detail_ID > d.Detail_ID)))) WHERE Detail_InsTypeCode NOT IN ('GH', 'GC', 'GD', 'OF', 'KL', 'TT', 'TU');
-- Detail_Mau03DCLuong
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_InsTypeCode NOT IN ('TM', 'TC', 'TD', 'TS', 'AD', 'ON', 'GH', 'GC', 'GD', 'OF', 'KL', 'TT', 'TU') ORDER BY Detail_ID;
-- Detail_Mau03BoSungBHTN
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_UnemployedRate > 0 AND date(Detail_FromDate) < date(printf('%04d-%02d-01', @year, @month)) ORDER BY Detail_ID;
-- Detail_Mau03BoSungBHYT
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_MedicalRate > 0 AND date(Detail_FromDate) < date(printf('%04d-%02d-01', @year, @month)) ORDER BY Detail_ID;
-- Detail_Mau03_Excel
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) ORDER BY Detail_ID;
-- Detail_Mau02_Excel
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@_IsAll = 1 OR @period = 0 OR Document_Period = @period) ORDER BY Detail_ID;
-- Detail_TongHopMau02
SELECT COUNT(DISTINCT Detail_InsBookNo) AS SoLaoDong, COALESCE(SUM(Detail_Difference), 0) AS QuyLuong, COALESCE(SUM(Detail_Difference * Detail_SocialRate / 100), 0) AS Sotien_BHXH, COALESCE(SUM(Detail_Difference * Detail_MedicalRate / 100), 0) AS Sotien_BHYT, COALESCE(SUM(Detail_Difference * Detail_UnemployedRate / 100), 0) AS Sotien_BHTN FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@_IsAll = 1 OR @period = 0 OR Document_Period = @period);
-- Detail_Mau03_TangMoi_TEST
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_InsTypeCode IN ('TM', 'TC', 'TD', 'TS', 'AD', 'ON') AND (COALESCE(@TypeCode, '') = '' OR Detail_Type = @TypeCode) ORDER BY Detail_ID;
-- Detail_Mau03Giam_TEST
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_InsTypeCode IN ('GH', 'GC', 'GD', 'OF', 'KL', 'TT', 'TU') AND (COALESCE(@TypeCode, '') = '' OR Detail_Type = @TypeCode) ORDER BY Detail_ID;
-- Detail_Mau03DCLuong_TEST
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_InsTypeCode NOT IN ('TM', 'TC', 'TD', 'TS', 'AD', 'ON', 'GH', 'GC', 'GD', 'OF', 'KL', 'TT', 'TU') AND (COALESCE(@TypeCode, '') = '' OR Detail_Type = @TypeCode) ORDER BY Detail_ID;
-- Detail_Mau03BoSungBHTN_TEST
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_UnemployedRate > 0 AND date(Detail_FromDate) < date(printf('%04d-%02d-01', @year, @month)) AND (COALESCE(@TypeCode, '') = '' OR Detail_Type = @TypeCode) ORDER BY Detail_ID;
-- Detail_Mau03BoSungBHYT_TEST
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@period = 0 OR Document_Period = @period) AND Detail_MedicalRate > 0 AND date(Detail_FromDate) < date(printf('%04d-%02d-01', @year, @month)) AND (COALESCE(@TypeCode, '') = '' OR Detail_Type = @TypeCode) ORDER BY Detail_ID;
-- KiemTraGiaTriThangPhatSinh
SELECT COUNT(*) FROM HRM_Detail WHERE Detail_InsBookNo = @Detail_InsBookNo AND strftime('%Y-%m', Detail_ToDate) = strftime('%Y-%m', @Detail_ToDate);
-- Premium_GetList
SELECT * FROM HRM_Premium WHERE Premium_EmployeeID = @EmployeeID ORDER BY Premium_FromDate;
-- Premium_GetAllByEmployeeID
SELECT * FROM HRM_Premium WHERE Premium_EmployeeID = @EmployeeID ORDER BY Premium_FromDate;
-- Premium_GetByDate
SELECT ROW_NUMBER() OVER (ORDER BY e.Employee_FirstName, p.Premium_SIBookNo, p.Premium_FromDate) AS RowNumber, p.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, e.Employee_DateOfBirth FROM HRM_Premium p JOIN HRM_Employee e ON e.Employee_ID = p.Premium_EmployeeID OR (p.Premium_EmployeeID IS NULL AND e.Employee_SIBookNo = p.Premium_SIBookNo) JOIN HRM_Branch b ON b.Branch_ID = e.Employee_BranchID WHERE b.Branch_Code = @_BranchCode AND (@_InToKhai <> 2 OR p.Premium_SIBookNo = @_SIBookNo) AND date(p.Premium_FromDate) <= substr(@_ToDate, 1, 10) AND date(COALESCE(p.Premium_ToDate, '9999-12-31')) >= date(@_FromDate) ORDER BY RowNumber;
-- HRM_Doiso_Excel
SELECT ROW_NUMBER() OVER (ORDER BY d.doiso_ID) AS RowNumber, d.*, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName, e.Employee_DateOfBirth FROM HRM_Doiso d LEFT JOIN HRM_Employee e ON e.Employee_ID = d.doiso_employeeID WHERE d.doiso_branchID = @BranchID AND date(d.doiso_ngaynhap) BETWEEN date(@fromDate) AND date(@toDate) ORDER BY d.doiso_ID;
-- HRM_DoiSo_DeleteStringID
DELETE FROM HRM_Doiso WHERE doiso_loai = @LoaiDoiSo AND ',' || @strHRM_DoisoEmployeeID || ',' LIKE '%,' || doiso_employeeID || ',%'; SELECT changes();
-- HRM_Doiso_CapNhatDeNghiCapSo
INSERT INTO HRM_Doiso (doiso_branchID, doiso_employeeID, doiso_sosotam, doiso_sosodoi, doiso_ngaynhap, doiso_loai) SELECT @BranchID, e.Employee_ID, e.Employee_SIBookNo, NULLIF(@SoSoDauDS, ''), @toDate, @LoaiDoiSo FROM HRM_Employee e WHERE ',' || @strEmployeeID || ',' LIKE '%,' || e.Employee_ID || ',%' AND NOT EXISTS (SELECT 1 FROM HRM_Doiso d WHERE d.doiso_employeeID = e.Employee_ID AND d.doiso_loai = @LoaiDoiSo); SELECT changes();
-- Detail_TongHopMau03_TEST
SELECT COALESCE(SUM(CASE WHEN Detail_Difference > 0 THEN Detail_Difference * Detail_MedicalRate / 100 END), 0) AS Sotien_BHYT_DCTang, COALESCE(SUM(CASE WHEN Detail_Difference < 0 THEN -Detail_Difference * Detail_MedicalRate / 100 END), 0) AS Sotien_BHYT_DCGiam, COALESCE(SUM(CASE WHEN Detail_Difference > 0 THEN Detail_Difference * Detail_UnemployedRate / 100 END), 0) AS Sotien_BHTN_DCTang, COALESCE(SUM(CASE WHEN Detail_Difference < 0 THEN -Detail_Difference * Detail_UnemployedRate / 100 END), 0) AS Sotien_BHTN_DCGiam, COALESCE(SUM(CASE WHEN Detail_Difference > 0 THEN Detail_Difference * Detail_SocialRate / 100 END), 0) AS Sotien_BHXH_DCTang, COALESCE(SUM(CASE WHEN Detail_Difference < 0 THEN -Detail_Difference * Detail_SocialRate / 100 END), 0) AS Sotien_BHXH_DCGiam FROM vw_HRM_BHXH WHERE Document_Month = @month AND Document_Year = @year AND Document_BranchCode = @BranchCode AND (@period = 0 OR Document_Period = @period) AND (COALESCE(@TypeCode, '') = '' OR Detail_Type = @TypeCode);
-- Detail_TongHopMau02_TEST
SELECT COUNT(DISTINCT Detail_InsBookNo) AS SoLaoDong, COALESCE(SUM(Detail_Difference), 0) AS QuyLuong, COALESCE(SUM(Detail_Difference * Detail_SocialRate / 100), 0) AS Sotien_BHXH, COALESCE(SUM(Detail_Difference * Detail_MedicalRate / 100), 0) AS Sotien_BHYT, COALESCE(SUM(Detail_Difference * Detail_UnemployedRate / 100), 0) AS Sotien_BHTN FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @month AND Document_Year = @year AND (@_IsAll = 1 OR @period = 0 OR Document_Period = @period) AND (COALESCE(@_TypeCode, '') = '' OR Detail_Type = @_TypeCode);
-- Detail_Mau03CuoiKy_TEST
SELECT COUNT(CASE WHEN Detail_MedicalRate > 0 THEN 1 END) AS BHYT_LDKyNay, COALESCE(SUM(CASE WHEN Detail_MedicalRate > 0 THEN Luong END), 0) AS BHYT_QuyLuongKyNay, COALESCE(SUM(Luong * Detail_MedicalRate / 100), 0) AS BHYT_QuyLuongKyNay_PhaiDong, COUNT(CASE WHEN Detail_UnemployedRate > 0 THEN 1 END) AS BHTN_LDKyNay, COALESCE(SUM(CASE WHEN Detail_UnemployedRate > 0 THEN Luong END), 0) AS BHTN_QuyLuongKyNay, COALESCE(SUM(Luong * Detail_UnemployedRate / 100), 0) AS BHTN_QuyLuongKyNay_PhaiDong, COUNT(CASE WHEN Detail_SocialRate > 0 THEN 1 END) AS BHXH_LDKyNay, COALESCE(SUM(CASE WHEN Detail_SocialRate > 0 THEN Luong END), 0) AS BHXH_QuyLuongKyNay, COALESCE(SUM(Luong * Detail_SocialRate / 100), 0) AS BHXH_QuyLuongKyNay_PhaiDong FROM (SELECT d.*, CASE WHEN d.Detail_Type = 'ML' THEN COALESCE(d.Detail_NewAmount, 0) ELSE (COALESCE(d.Detail_NewBasicFactor, 0) + COALESCE(d.Detail_NewPositionFactor, 0) + COALESCE(d.Detail_NewOverFactor, 0) + COALESCE(d.Detail_NewJobFactor, 0) + COALESCE(d.Detail_NewAreaFactor, 0)) * COALESCE(NULLIF(d.Detail_BasicSalary, 0), h.Document_BasicSalary, 0) END AS Luong FROM HRM_Detail d JOIN HRM_Header h ON h.Document_ID = d.Detail_DocumentID WHERE h.Document_BranchCode = @BranchCode AND (h.Document_Year * 12 + h.Document_Month < @year * 12 + @month OR (h.Document_Year = @year AND h.Document_Month = @month AND (@period = 0 OR h.Document_Period <= @period))) AND NOT EXISTS (SELECT 1 FROM HRM_Detail d2 JOIN HRM_Header h2 ON h2.Document_ID = d2.Detail_DocumentID WHERE d2.Detail_InsBookNo = d.Detail_InsBookNo AND h2.Document_BranchCode = @BranchCode AND (h2.Document_Year * 12 + h2.Document_Month < @year * 12 + @month OR (h2.Document_Year = @year AND h2.Document_Month = @month AND (@period = 0 OR h2.Document_Period <= @period))) AND (h2.Document_Year * 12 + h2.Document_Month > h.Document_Year * 12 + h.Document_Month OR (h2.Document_Year * 12 + h2.Document_Month = h.Document_Year * 12 + h.Document_Month AND d2.Detail_ID > d.Detail_ID)))) WHERE Detail_InsTypeCode NOT IN ('GH', 'GC', 'GD', 'OF', 'KL', 'TT', 'TU') AND (COALESCE(@TypeCode, '') = '' OR Detail_Type = @TypeCode);
-- Employee_GetImage
SELECT Employee_Image FROM HRM_Employee WHERE Employee_ID = @EmployeeID;
-- Employee_UpdateImage
UPDATE HRM_Employee SET Employee_Image = @_Image WHERE Employee_ID = @EmployeeID; SELECT changes();
-- Employee_UpdateImageNull
UPDATE HRM_Employee SET Employee_Image = NULL WHERE Employee_ID = @EmployeeID; SELECT changes();
-- Employee_UpdateEmployeeCode
UPDATE HRM_Employee SET Employee_Code = @_EmployeeCode WHERE Employee_ID = @EmployeeID; SELECT changes();
-- Employee_GetMaxEmployeeCode
SELECT printf('%05d', COALESCE(MAX(CAST(Employee_Code AS INTEGER)), 0)) AS Employee_Code FROM HRM_Employee WHERE Employee_BranchID = @Branch_ID AND Employee_Code GLOB '[0-9]*';
-- Employee_CheckExist
SELECT COUNT(*) FROM HRM_Employee WHERE Employee_ID <> @EmployeeID AND Employee_Code = @EmployeeCode AND Employee_BranchID = @_BranchID;
-- Employee_CodeExist
SELECT COUNT(*) FROM HRM_Employee WHERE Employee_ID <> @EmployeeID AND Employee_Code = @Code;
-- Employee_CheckExist2
SELECT COUNT(*) FROM HRM_Employee WHERE Employee_BranchID = @_BranchID AND date(Employee_DateOfBirth) = date(@_DateOfBirth) AND (Employee_IDCardNo = @_EmployeeCardNo OR (COALESCE(@_EmployeeSiBookNo, '') <> '' AND Employee_SIBookNo = @_EmployeeSiBookNo));
-- Employee_GetList2
SELECT Employee_ID FROM HRM_Employee WHERE (@branchID = 0 OR Employee_BranchID = @branchID) AND (@Type <> 1 OR COALESCE(Employee_IsQuited, 0) = 0) AND (@departmentID = 0 OR Employee_ID IN (SELECT PD_EmployeeID FROM HRM_PositionDetail WHERE PD_DepartmentID = @departmentID)) ORDER BY Employee_ID;
-- Detail_CheckExistSIBookNo
SELECT COUNT(*) FROM HRM_Detail d JOIN HRM_Header h ON h.Document_ID = d.Detail_DocumentID WHERE d.Detail_InsBookNo = @_SIBookNo AND h.Document_BranchCode = @_BranchCode;
-- Hospital_CheckExist
SELECT COUNT(*) FROM HRM_Hospital WHERE Hospital_Code = @_HospitalCode AND Hospital_RegionCode = @_RegionCode;
-- Hospital_GetInfoByCode
SELECT * FROM HRM_Hospital WHERE Hospital_Code = @_Code AND Hospital_RegionCode = @_RegionCode;
-- PositionDetail_GetWithEmployee
SELECT pd.*, d.Department_Name AS DepartmentName, p.Position_Name AS PositionName FROM HRM_PositionDetail pd LEFT JOIN HRM_Department d ON d.Department_ID = pd.PD_DepartmentID LEFT JOIN HRM_Position p ON p.Position_ID = pd.PD_PositionID WHERE pd.PD_EmployeeID = @EmployeeID ORDER BY pd.PD_BeginDate;
-- LabourContract_GetWithEmployee
SELECT lc.*, ct.ContractType_Name, ct.ContractType_Insurance, ct.ContractType_Probation FROM HRM_LabourContract lc LEFT JOIN HRM_ContractType ct ON ct.ContractType_ID = lc.LC_ContractTypeID WHERE lc.LC_EmployeeID = @EmployeeID ORDER BY lc.LC_BeginDate;
-- Award_GetAllByEmployee
SELECT a.*, a.Award_Type AS Award_TypeName FROM HRM_Award a WHERE a.Award_EmployeeID = @employeeid ORDER BY a.Award_Date;
-- (the reports of the Báo cáo menu and the online filing forms)
-- EditInsBook_Report
SELECT ROW_NUMBER() OVER (ORDER BY d.doiso_ID) AS RowNumber, d.*, e.Employee_Code, e.FullName, e.Employee_FullName, e.Employee_DateOfBirth, e.Employee_Sex, e.Employee_SIBookNo, e.Employee_IDCardNo, e.Department_Name FROM HRM_Doiso d JOIN vw_HRM_EmployeeReport e ON e.Employee_ID = d.doiso_employeeID WHERE d.doiso_branchID = @BranchID AND CAST(strftime('%m', d.doiso_ngaynhap) AS INT) = @_month AND CAST(strftime('%Y', d.doiso_ngaynhap) AS INT) = @_year ORDER BY d.doiso_ID;
-- EmplooyeeNotLabourContractList_Report
SELECT * FROM vw_HRM_EmployeeReport WHERE (@_branch = 0 OR Employee_BranchID = @_branch) AND (LC_ID IS NULL OR COALESCE(Employee_IsQuited, 0) = 1) ORDER BY Employee_ID;
-- Employee_Descrease
SELECT e.*, t.TypeOfLeaveWork_Name FROM vw_HRM_EmployeeReport e LEFT JOIN HRM_TypeOfLeaveWork t ON t.TypeOfLeaveWork_ID = e.Employee_LeaveWorkID WHERE COALESCE(e.Employee_IsQuited, 0) = 1 AND (@_branch = 0 OR e.Employee_BranchID = @_branch) AND date(e.Employee_EndDate) BETWEEN date(printf('%04d-%02d-01', @_year, @_month)) AND date(printf('%04d-%02d-01', @_toyear, @_tomonth), '+1 month', '-1 day') ORDER BY e.Employee_EndDate, e.Employee_ID;
-- Employee_Declaration
SELECT * FROM vw_HRM_EmployeeReport WHERE COALESCE(Employee_IsQuited, 0) = 0 AND (@_branch = 0 OR Employee_BranchID = @_branch) AND date(Employee_StartDate) BETWEEN date(printf('%04d-%02d-01', @_year, @_month)) AND date(printf('%04d-%02d-01', @_toyear, @_tomonth), '+1 month', '-1 day') ORDER BY Employee_StartDate, Employee_ID;
-- Employee_GetDangVien
SELECT * FROM vw_HRM_EmployeeReport WHERE COALESCE(Employee_IsQuited, 0) = 0 AND (@branchID = 0 OR Employee_BranchID = @branchID) AND (@DepartmentID = 0 OR PD_DepartmentID = @DepartmentID) AND date(CASE WHEN @_DangVien = 1 THEN Employee_PartyDate ELSE Employee_ArmyFromDate END) > '1900-01-01' ORDER BY Employee_ID;
-- Employee_GetListForReport
SELECT * FROM vw_HRM_EmployeeReport WHERE (@Branch_ID = 0 OR Employee_BranchID = @Branch_ID) AND (@Department_ID = 0 OR PD_DepartmentID = @Department_ID OR PD_DepartmentID IN (SELECT Department_ID FROM HRM_Department WHERE Department_MasterID = @Department_ID)) AND (COALESCE(@Employee_Sex, '') = '' OR Employee_Sex = CAST(@Employee_Sex AS INT)) AND (@Grade_ID = 0 OR PD_GradeID = @Grade_ID) AND (@From_Age = 0 OR (julianday('now') - julianday(Employee_DateOfBirth)) / 365.25 >= @From_Age) AND (@To_Age = 0 OR (julianday('now') - julianday(Employee_DateOfBirth)) / 365.25 < @To_Age + 1) AND (@_Year = 0 OR (date(Employee_StartDate) <= date(printf('%04d-%02d-01', @_ToYear, @_ToMonth), '+1 month', '-1 day') AND (COALESCE(Employee_IsQuited, 0) = 0 OR date(Employee_EndDate) >= date(printf('%04d-%02d-01', @_Year, @_Month))))) ORDER BY Employee_ID;
-- Employee_Standard
SELECT * FROM vw_HRM_EmployeeReport WHERE (@_branch = 0 OR Employee_BranchID = @_branch) AND date(Employee_StartDate) <= date(printf('%04d-12-31', @_year)) AND (COALESCE(Employee_IsQuited, 0) = 0 OR date(Employee_EndDate) >= date(printf('%04d-01-01', @_year))) ORDER BY Standard_Name, Employee_ID;
-- IssueInsBook_ReportSelectedIDs
SELECT ROW_NUMBER() OVER (ORDER BY i.IssueInsBook_ID) AS RowNumber, i.*, e.* FROM HRM_IssueInsBook i JOIN vw_HRM_EmployeeReport e ON e.Employee_ID = i.IssueInsBook_EmployeeID WHERE e.Employee_BranchID = @BranchID AND CAST(strftime('%m', i.IssueInsBook_Date) AS INT) = @_month AND CAST(strftime('%Y', i.IssueInsBook_Date) AS INT) = @_year AND (COALESCE(@_selectedIDs, '') = '' OR ',' || @_selectedIDs LIKE '%,' || i.IssueInsBook_ID || ',%') ORDER BY i.IssueInsBook_ID;
-- Detail_GetForForm02
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @_month AND Document_Year = @_year AND (@_IsAll = 1 OR @period = 0 OR Document_Period = @period) ORDER BY Detail_ID;
-- Detail_GetForForm02_TEST
SELECT * FROM vw_HRM_BHXH WHERE Document_BranchCode = @BranchCode AND Document_Month = @_month AND Document_Year = @_year AND (@_IsAll = 1 OR @period = 0 OR Document_Period = @period) AND (COALESCE(@_TypeCode, '') = '' OR Detail_Type = @_TypeCode) ORDER BY Detail_ID;
-- Candidate_AutoCreateCode
SELECT 'UV' || substr('0000' || (COALESCE(MAX(Candidate_ID), 0) + 1), -4) AS Candidate_No FROM HRM_Candidate;
-- Candidate_Exist
SELECT COUNT(*) FROM HRM_Candidate WHERE Candidate_No = @CandidateNo AND Candidate_ID <> @CandidateID;
-- CC_GetList
SELECT ROW_NUMBER() OVER (ORDER BY CC_ID) AS RowNumber, * FROM HRM_CC WHERE CC_CandidateID = @CandidateID ORDER BY CC_ID;
-- CC_Exist
SELECT COUNT(*) FROM HRM_CC WHERE CC_CandidateID = @CC_CandidateID AND CC_AuthorityIssue = @CCNo AND CC_ID <> @CCID;
-- CWB_GetList
SELECT ROW_NUMBER() OVER (ORDER BY CWB_ID) AS RowNumber, * FROM HRM_CWB WHERE CWB_CandidateID = @CandidateID ORDER BY CWB_ID;
-- CWB_Exist
SELECT COUNT(*) FROM HRM_CWB WHERE CWB_CandidateID = @CandidateID AND CWB_CompanyName = @CWBNo AND CWB_ID <> @CWBID;
-- CFamily_GetList
SELECT ROW_NUMBER() OVER (ORDER BY CFamily_ID) AS RowNumber, * FROM HRM_CFamily WHERE CFamily_CandidateID = @CandidateID ORDER BY CFamily_ID;
-- CFamily_Exist
SELECT COUNT(*) FROM HRM_CFamily WHERE CFamily_CandidateID = @CandidateID AND CFamily_Name = @CFamilyNo AND CFamily_ID <> @CFamilyID;
-- CLanguage_GetList
SELECT ROW_NUMBER() OVER (ORDER BY CLanguage_ID) AS RowNumber, * FROM HRM_CLanguage WHERE CLanguage_CandidateID = @CandidateID ORDER BY CLanguage_ID;
-- CLanguage_Exist
SELECT COUNT(*) FROM HRM_CLanguage WHERE CLanguage_CandidateID = @CandidateID AND CLanguage_Name = @CLanguageNo AND CLanguage_ID <> @CLanguageID;
-- CCriteria_GetInfo
SELECT * FROM HRM_CCriteria WHERE CCriteria_CandidateID = @_CCriteria_CandidateID AND CCriteria_Name = @_CCriteria_Name AND CCriteria_Ordinal = @_CCriteria_Ordinal AND CCriteria_RecruitmentID = @_CCriteria_RecruitmentID;
-- CCriteria_Delete
DELETE FROM HRM_CCriteria WHERE CCriteria_CandidateID = @CandidateID AND CCriteria_RecruitmentID = @RecruitmentID; SELECT 1;
-- CInterview_GetInfo
SELECT * FROM HRM_CInterview WHERE CInterview_CandidateID = @CandidateID AND CInterview_RecruitmentID = @RecruitmentID AND CInterview_Ordinal = @Ordinal;
-- CR_Exist
SELECT COUNT(*) FROM HRM_CR WHERE CR_CandidateID = @CandidateID AND CR_RecruitmentID = @RecruitmentID AND CR_ID <> @CRID;
-- CR_CandidateMatriculate
UPDATE HRM_CR SET CR_Status = @Status WHERE CR_ID = @CR_ID AND CR_CandidateID = @Canidate_ID; SELECT changes();
-- EmployeeShift_GetEmployee
SELECT ROW_NUMBER() OVER (ORDER BY e.Employee_ID) AS RowNumber, e.Employee_ID, e.Employee_CardNo, e.Employee_LastName || ' ' || e.Employee_FirstName AS FullName, COALESCE(e.Employee_IsOfficer, 0) AS Employee_IsOfficer FROM HRM_Employee e WHERE COALESCE(e.Employee_IsQuited, 0) = 0 AND EXISTS (SELECT 1 FROM HRM_PositionDetail WHERE PD_EmployeeID = e.Employee_ID AND PD_IsActive = 1 AND (@DepartmentID = 0 OR PD_DepartmentID = @DepartmentID)) ORDER BY e.Employee_ID;
-- EmployeeShift_GetList
SELECT es.*, s.Shift_Name FROM HRM_EmployeeShift es JOIN HRM_Shift s ON s.Shift_ID = es.EmployeeShift_ShiftID WHERE (@DepartmentID = 0 OR es.EmployeeShift_DepartmentID = @DepartmentID) AND date(es.EmployeeShift_Date) BETWEEN date(@_date) AND date(@_date, '+6 days') ORDER BY es.EmployeeShift_Date, es.EmployeeShift_ID;
-- EmployeeShift_GetShift
SELECT * FROM HRM_EmployeeShift WHERE EmployeeShift_EmployeeID = @EmployeeID AND date(EmployeeShift_Date) = date(@_date) ORDER BY EmployeeShift_ID LIMIT 1;
-- EmployeeShift_DeleteEmployee
DELETE FROM HRM_EmployeeShift WHERE EmployeeShift_DepartmentID = @_departmentID; SELECT 1;
-- EmployeeShift_InsertAutoShiftHC
WITH RECURSIVE d(day) AS (SELECT date(@_FromDate) UNION ALL SELECT date(day, '+1 day') FROM d WHERE day < date(@_ToDate)) INSERT INTO HRM_EmployeeShift (EmployeeShift_EmployeeID, EmployeeShift_DepartmentID, EmployeeShift_ShiftID, EmployeeShift_Date, EmployeeShift_TimeIn, EmployeeShift_TimeOut, EmployeeShift_TimeInB, EmployeeShift_TimeOutB) SELECT e.Employee_ID, @_DepartmentID, s.Shift_ID, d.day || ' 00:00:00', d.day || ' ' || s.Shift_TimeIn || ':00', d.day || ' ' || s.Shift_TimeOut || ':00', CASE WHEN COALESCE(s.Shift_TimeInB, '') <> '' THEN d.day || ' ' || s.Shift_TimeInB || ':00' END, CASE WHEN COALESCE(s.Shift_TimeOutB, '') <> '' THEN d.day || ' ' || s.Shift_TimeOutB || ':00' END FROM d, HRM_Employee e, HRM_Shift s WHERE strftime('%w', d.day) NOT IN ('0', '6') AND COALESCE(e.Employee_IsOfficer, 0) = 1 AND COALESCE(e.Employee_IsQuited, 0) = 0 AND EXISTS (SELECT 1 FROM HRM_PositionDetail WHERE PD_EmployeeID = e.Employee_ID AND PD_IsActive = 1 AND PD_DepartmentID = @_DepartmentID) AND s.Shift_ID = (SELECT Shift_ID FROM HRM_Shift WHERE upper(Shift_Name) = 'HC' OR Shift_Name LIKE 'H_nh ch_nh%' ORDER BY Shift_ID LIMIT 1) AND NOT EXISTS (SELECT 1 FROM HRM_EmployeeShift x WHERE x.EmployeeShift_EmployeeID = e.Employee_ID AND date(x.EmployeeShift_Date) = d.day); SELECT 1;
-- MarkWork_GetEmployeeInfoByDate
SELECT * FROM HRM_MarkWork WHERE MarkWork_EmployeeID = @EmployeeID AND date(MarkWork_CheckDate) = date(@_date) ORDER BY MarkWork_ID;
-- MarkWork_CheckExistEmployee
SELECT COUNT(*) FROM HRM_MarkWork WHERE MarkWork_EmployeeID = @EmployeeID AND date(MarkWork_CheckDate) = date(@_date);
-- MarkWork_Update
UPDATE HRM_MarkWork SET MarkWork_ShiftID = @ShiftID, MarkWork_TimeIn = @TimeIn, MarkWork_TimeOut = @TimeOut, MarkWork_TimeInB = @TimeInB, MarkWork_TimeOutB = @TimeOutB, MarkWork_WorkTime = @WorkTime, MarkWork_OverTime = @OverTime, MarkWork_NightOverTime = @NightOverTime, MarkWork_NightShiftTime = @NightShiftTime, MarkWork_HolidayTime = @HolidayTime, MarkWork_OffTime = @OffTime, MarkWork_Cong = @Cong, MarkWork_IsWorking = @IsWorking WHERE MarkWork_ID = @ID OR (@ID = 0 AND MarkWork_EmployeeID = @EmployeeID AND date(MarkWork_CheckDate) = date(@CheckDate)); SELECT changes();
-- MarkWork_GetWithEmployee
SELECT COALESCE(SUM(MarkWork_Cong), 0) AS TotalDateWork, COALESCE(SUM(MarkWork_OverTime), 0) AS TotalOverTime FROM HRM_MarkWork WHERE MarkWork_EmployeeID = @EmployeeID AND date(MarkWork_CheckDate) > date(@_date, '-1 month') AND date(MarkWork_CheckDate) <= date(@_date);
-- Employee_CountTotalDateWork
WITH RECURSIVE d(day) AS (SELECT date(@_FromDate, '+1 day') UNION ALL SELECT date(day, '+1 day') FROM d WHERE day < date(@_ToDate)) SELECT COUNT(*) FROM d WHERE strftime('%w', day) <> '0' AND day NOT IN (SELECT date(Holiday_Date) FROM HRM_Holiday);
-- Employee_CheckNewMember
SELECT COUNT(*) FROM HRM_Employee WHERE Employee_ID = @EmployeeID AND strftime('%Y-%m', Employee_StartDate) = strftime('%Y-%m', @_Date);
-- PositionDetail_GetWithDepartment
SELECT pd.PD_ID, pd.PD_EmployeeID, pd.PD_DepartmentID, pd.PD_PositionID, COALESCE(pd.PD_BasicSalary, 0) AS PD_BasicSalary, pd.PD_PositionAllowance FROM HRM_PositionDetail pd JOIN HRM_Employee e ON e.Employee_ID = pd.PD_EmployeeID WHERE pd.PD_DepartmentID = @DepartmentID AND pd.PD_IsActive = 1 AND COALESCE(e.Employee_IsQuited, 0) = 0 ORDER BY pd.PD_EmployeeID;
-- AdvancePayment_GetWithEmployee
SELECT SUM(AdvancePayment_AmountPayment) AS AdvancePayment_AmountPayment FROM HRM_AdvancePayment WHERE AdvancePayment_EmployeeID = @EmployeeID AND CAST(strftime('%m', AdvancePayment_Date) AS INT) = @month AND CAST(strftime('%Y', AdvancePayment_Date) AS INT) = @year HAVING COUNT(*) > 0;
-- AdvancePayment_CheckExistEmployee
SELECT COUNT(*) FROM HRM_AdvancePayment WHERE AdvancePayment_EmployeeID = @EmployeeID AND CAST(strftime('%m', AdvancePayment_Date) AS INT) = @month AND CAST(strftime('%Y', AdvancePayment_Date) AS INT) = @year;
-- Award_CheckExistEmployee
SELECT COUNT(*) FROM HRM_Award WHERE Award_EmployeeID = @EmployeeID AND CAST(strftime('%m', Award_Date) AS INT) = @month AND CAST(strftime('%Y', Award_Date) AS INT) = @year;
-- LeaveWork_CheckExistEmployee
SELECT COUNT(*) FROM HRM_LeaveWork WHERE LeaveWork_EmployeeID = @EmployeeID AND strftime('%Y-%m', LeaveWork_FromDate) <= printf('%04d-%02d', @year, @month) AND strftime('%Y-%m', LeaveWork_ToDate) >= printf('%04d-%02d', @year, @month);
-- LeaveWork_GetWithEmployee
WITH RECURSIVE d(day) AS (SELECT date(@_Date, 'start of month') UNION ALL SELECT date(day, '+1 day') FROM d WHERE day < date(@_Date, 'start of month', '+1 month', '-1 day')), lw AS (SELECT COUNT(*) AS days, COALESCE(l.Leave_StatusSalary, 0) AS paid, COALESCE(l.Leave_FactorSalary, 0) AS factor, COALESCE(l.Leave_SocialInsurance, 0) AS social, COALESCE(l.Leave_MedicalInsurance, 0) AS medical FROM HRM_LeaveWork w JOIN d ON d.day BETWEEN date(w.LeaveWork_FromDate) AND date(w.LeaveWork_ToDate) LEFT JOIN HRM_Leave l ON l.Leave_ID = w.LeaveWork_LeaveID WHERE w.LeaveWork_EmployeeID = @EmployeeID AND strftime('%w', d.day) <> '0' AND d.day NOT IN (SELECT date(Holiday_Date) FROM HRM_Holiday) GROUP BY w.LeaveWork_ID) SELECT COALESCE(SUM(days), 0) AS TotalDateOutWork, COALESCE(SUM(paid * days), 0) AS TotalDateWorkPaid, COALESCE(SUM((1 - paid) * days), 0) AS TotalDateWorkUnPaid, COALESCE(SUM(paid * days * factor) * 1.0 / SUM(paid * days), 0) AS FactorSalary, COALESCE(MIN(social), 0) AS SocialInsurance, COALESCE(MIN(medical), 0) AS MedicalInsurance, COALESCE(MAX(paid), 0) AS StatusSalary FROM lw;
-- Tax_GetValue
SELECT COALESCE(SUM((MIN(CAST(@Salary AS REAL), COALESCE(NULLIF(Tax_ToAmount, 0), CAST(@Salary AS REAL))) - Tax_FromAmount) * Tax_Rate / 100), 0) AS IncomeTax FROM HRM_Tax WHERE CAST(@Salary AS REAL) > Tax_FromAmount;
-- Salary_CheckExistEmployee
SELECT COUNT(*) FROM HRM_Salary WHERE Salary_EmployeeID = @EmployeeID AND CAST(strftime('%m', Salary_Date) AS INT) = @month AND CAST(strftime('%Y', Salary_Date) AS INT) = @year;
-- Salary_Update
UPDATE HRM_Salary SET Salary_Advance = @Advance, Salary_Award = @Award, Salary_BasicFactor = @BasicFactor, Salary_BasicSalary = @BasicSalary, Salary_CompanyFactor = @CompanyFactor, Salary_CompanyLunch = @CompanyLunch, Salary_CompanySalary = @CompanySalary, Salary_EmployeeMedicalInc = @EmployeeMedicalInc, Salary_EmployeeSocialInc = @EmployeeSocialInc, Salary_IncomeTax = @IncomeTax, Salary_LaterSalary = @LaterSalary, Salary_MedicalInc = @MedicalInc, Salary_OtherDeduction = @OtherDeduction, Salary_OtherResponse = @OtherResponse, Salary_OverSeniorityAllowance = @OverSeniorityAllowance, Salary_OverSeniorityFactor = @OverSeniorityFactor, Salary_OverTime = @OverTime, Salary_PositionAllowance = @PositionAllowance, Salary_PositionFactor = @PositionFactor, Salary_ProbationFactor = @ProbationFactor, Salary_ResponseFactor = @ResponseFactor, Salary_ResponseSalary = @ResponseSalary, Salary_SeniorityAllowance = @SeniorityAllowance, Salary_SeniorityFactor = @SeniorityFactor, Salary_SocialInc = @SocialInc, Salary_TelephoneCost = @TelephoneCost, Salary_TotalDateOutWork = @TotalDateOutWork, Salary_TotalDateWork = @TotalDateWork, Salary_TotalLeavePaid = @TotalLeavePaid, Salary_TotalLeaveUnPaid = @TotalLeaveUnPaid, Salary_TradeUnion = @TradeUnion, Salary_UnemployedIns = @UnemployedIns, Salary_UnemployedInsCompany = @UnemployedInsCompany, Salary_Date = @Date WHERE Salary_EmployeeID = @EmployeeID AND (Salary_ID = @ID OR (strftime('%Y-%m', Salary_Date) = strftime('%Y-%m', @Date) AND NOT EXISTS (SELECT 1 FROM HRM_Salary WHERE Salary_ID = @ID AND Salary_EmployeeID = @EmployeeID))); SELECT changes();
-- Salary_GetList
SELECT ROW_NUMBER() OVER (ORDER BY e.Employee_ID) AS RowNumber, s.Salary_ID, s.Salary_EmployeeID, e.Employee_LastName || ' ' || e.Employee_FirstName AS FullName, p.Position_Name, s.Salary_Date, COALESCE(s.Salary_BasicFactor, 0) AS Salary_BasicFactor, COALESCE(s.Salary_BasicSalary, 0) AS Salary_Basic, COALESCE(s.Salary_PositionFactor, 0) AS Salary_PositionFactor, COALESCE(s.Salary_PositionAllowance, 0) AS Salary_Position, COALESCE(s.Salary_OtherResponse, 0) AS Salary_OtherResponse, COALESCE(s.Salary_LaterSalary, 0) AS Salary_LaterSalary, COALESCE(s.Salary_Award, 0) AS Salary_Award, COALESCE(s.Salary_TotalDateWork, 0) AS Salary_TotalDateWork, COALESCE(s.Salary_TotalDateOutWork, 0) AS Salary_TotalDateOutWork, COALESCE(s.Salary_TotalLeavePaid, 0) AS Salary_TotalLeavePaid, COALESCE(s.Salary_TotalLeaveUnPaid, 0) AS Salary_TotalLeaveUnPaid, COALESCE(s.Salary_OverTime, 0) AS Salary_OverTime, COALESCE(s.Salary_ProbationFactor, 0) AS Salary_ProbationFactor, COALESCE(s.Salary_TradeUnion, 0) AS Salary_TradeUnion, COALESCE(s.Salary_IncomeTax, 0) AS Salary_IncomeTax, COALESCE(s.Salary_Advance, 0) AS Salary_Advance, COALESCE(s.Salary_OtherDeduction, 0) AS Salary_OtherDeduction, COALESCE(s.Salary_EmployeeSocialInc, 0) AS Salary_EmployeeSocialIns, COALESCE(s.Salary_EmployeeMedicalInc, 0) AS Salary_EmployeeMedicalIns, COALESCE(s.Salary_SocialInc, 0) AS Salary_SocialIns, COALESCE(s.Salary_MedicalInc, 0) AS Salary_MedicalIns, COALESCE(s.Salary_BasicSalary, 0) + COALESCE(s.Salary_PositionAllowance, 0) + COALESCE(s.Salary_OtherResponse, 0) + COALESCE(s.Salary_LaterSalary, 0) + COALESCE(s.Salary_Award, 0) - COALESCE(s.Salary_TradeUnion, 0) - COALESCE(s.Salary_IncomeTax, 0) - COALESCE(s.Salary_Advance, 0) - COALESCE(s.Salary_OtherDeduction, 0) - COALESCE(s.Salary_EmployeeSocialInc, 0) - COALESCE(s.Salary_EmployeeMedicalInc, 0) - COALESCE(s.Salary_UnemployedIns, 0) AS TotalSalaryEarn FROM HRM_Salary s JOIN HRM_Employee e ON e.Employee_ID = s.Salary_EmployeeID LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Position p ON p.Position_ID = pd.PD_PositionID WHERE (@BranchID = 0 OR e.Employee_BranchID = @BranchID) AND (@DepartmentID = 0 OR pd.PD_DepartmentID = @DepartmentID) AND CAST(strftime('%m', s.Salary_Date) AS INT) = @month AND CAST(strftime('%Y', s.Salary_Date) AS INT) = @year ORDER BY e.Employee_ID;
-- Salary_GetSalaryFund
SELECT SUM(CASE WHEN Salary_MedicalInc > 0 THEN COALESCE(Salary_BasicSalary, 0) + COALESCE(Salary_PositionAllowance, 0) ELSE 0 END) AS MedicalSalary, SUM(CASE WHEN Salary_SocialInc > 0 THEN COALESCE(Salary_BasicSalary, 0) + COALESCE(Salary_PositionAllowance, 0) ELSE 0 END) AS SocialSalary, SUM(COALESCE(Salary_BasicSalary, 0) + COALESCE(Salary_PositionAllowance, 0)) AS TotalSalaryFund FROM HRM_Salary WHERE CAST(strftime('%m', Salary_Date) AS INT) = @month AND CAST(strftime('%Y', Salary_Date) AS INT) = @year;
-- Salary_CountEmployee
SELECT COUNT(CASE WHEN Salary_MedicalInc > 0 THEN 1 END) AS EmployeeMedical, COUNT(CASE WHEN Salary_SocialInc > 0 THEN 1 END) AS EmployeeSocial FROM HRM_Salary WHERE CAST(strftime('%m', Salary_Date) AS INT) = @month AND CAST(strftime('%Y', Salary_Date) AS INT) = @year;
-- PositionDetail_GetEmployeeLater
SELECT pd.PD_ID, pd.PD_EmployeeID, COALESCE(pd.PD_PositionID, 0) AS PD_PositionID, COALESCE(pd.PD_BasicFactor, 0) AS PD_BasicSalaryFactor, COALESCE(pd.PD_PositionFactor, 0) AS PD_PositionFactor, COALESCE(pd.PD_OverFactor, 0) AS PD_OverSeniorityFactor, COALESCE(pd.PD_JobFactor, 0) AS PD_SeniorityFactor, COALESCE(pd.PD_OtherFactor, 0) AS PD_ComSalaryFactor, COALESCE(pd.PD_AreaFactor, 0) AS PD_ResponsilityFactor, pd.PD_BeginDate FROM HRM_PositionDetail pd JOIN HRM_Employee e ON e.Employee_ID = pd.PD_EmployeeID WHERE pd.PD_DepartmentID = @DepartmentID AND pd.PD_IsActive = 1 AND pd.PD_LaterInsurance = 1 AND COALESCE(e.Employee_IsQuited, 0) = 0 ORDER BY pd.PD_EmployeeID;
-- PositionDetail_UpdateEmployeeLater
UPDATE HRM_PositionDetail SET PD_LaterInsurance = 0 WHERE PD_EmployeeID = @EmployeeID AND PD_LaterInsurance = 1 AND date(PD_BeginDate) <= date(@date); SELECT changes();
-- LaterInsurance_CheckExistEmployee
SELECT COUNT(*) FROM HRM_LaterInsurance WHERE LaterInsurance_EmployeeID = @EmployeeID AND CAST(strftime('%m', LaterInsurance_Date) AS INT) = @month AND CAST(strftime('%Y', LaterInsurance_Date) AS INT) = @year;
-- LaterInsurance_Update
UPDATE HRM_LaterInsurance SET LaterInsurance_DepartmentID = @DepartmentID, LaterInsurance_PositionID = @PositionID, LaterInsurance_MonthChange = @MonthChange, LaterInsurance_BasicFactor = @BasicFactor, LaterInsurance_PositionFactor = @PositionFactor, LaterInsurance_CompanyFactor = @CompanyFactor, LaterInsurance_ResponseFactor = @ResponseFactor, LaterInsurance_SeniorityFactor = @SeniorityFactor, LaterInsurance_OverSeniorityFactor = @OverSeniorityFactor, LaterInsurance_ProbationFactor = @ProbationFactor, LaterInsurance_TotalDateWork = @TotalDateWork, LaterInsurance_TotalDateOutWork = @TotalDateOutWork, LaterInsurance_TotalLeavePaid = @TotalLeavePaid, LaterInsurance_TotalLeaveUnPaid = @TotalLeaveUnPaid, LaterInsurance_BasicSalary = @BasicSalary, LaterInsurance_CompanySalary = @CompanySalary, LaterInsurance_ResponseSalary = @ResponseSalary, LaterInsurance_PositionAllowance = @PositionAllowance, LaterInsurance_SeniorityAllowance = @SeniorityAllowance, LaterInsurance_OverSeniorityAllowance = @OverSeniorityAllowance, LaterInsurance_SocialInc = @SocialInc, LaterInsurance_MedicalInc = @MedicalInc, LaterInsurance_EmployeeSocialInc = @EmployeeSocialInc, LaterInsurance_EmployeeMedicalInc = @EmployeeMedicalInc, LaterInsurance_OtherDeduction = @OtherDeduction WHERE LaterInsurance_EmployeeID = @EmployeeID AND strftime('%Y-%m', LaterInsurance_Date) = strftime('%Y-%m', @Date); SELECT changes();
-- LaterInsurance_GetList
SELECT ROW_NUMBER() OVER (ORDER BY e.Employee_ID, l.LaterInsurance_Date) AS RowNumber, l.LaterInsurance_ID, l.LaterInsurance_EmployeeID, e.Employee_LastName, e.Employee_FirstName, p.Position_Name, l.LaterInsurance_MonthChange, l.LaterInsurance_Date, COALESCE(l.LaterInsurance_BasicFactor, 0) AS LaterInsurance_BasicFactor, COALESCE(l.LaterInsurance_PositionFactor, 0) AS LaterInsurance_PositionFactor, COALESCE(l.LaterInsurance_OverSeniorityFactor, 0) AS LaterInsurance_OverSeniorityFactor, COALESCE(l.LaterInsurance_SeniorityFactor, 0) AS LaterInsurance_SeniorityFactor, COALESCE(l.LaterInsurance_BasicSalary, 0) AS LaterInsurance_Basic, COALESCE(l.LaterInsurance_PositionAllowance, 0) AS LaterInsurance_Position, COALESCE(l.LaterInsurance_OverSeniorityAllowance, 0) AS LaterInsurance_OverSeniority, COALESCE(l.LaterInsurance_SeniorityAllowance, 0) AS LaterInsurance_Seniority, COALESCE(l.LaterInsurance_EmployeeSocialInc, 0) AS LaterInsurance_EmployeeSocialIns, COALESCE(l.LaterInsurance_EmployeeMedicalInc, 0) AS LaterInsurance_EmployeeMedicalIns, COALESCE(l.LaterInsurance_SocialInc, 0) AS LaterInsurance_SocialIns, COALESCE(l.LaterInsurance_MedicalInc, 0) AS LaterInsurance_MedicalIns, COALESCE(l.LaterInsurance_EmployeeSocialInc, 0) + COALESCE(l.LaterInsurance_EmployeeMedicalInc, 0) + COALESCE(l.LaterInsurance_SocialInc, 0) + COALESCE(l.LaterInsurance_MedicalInc, 0) AS TotalEarn FROM HRM_LaterInsurance l JOIN HRM_Employee e ON e.Employee_ID = l.LaterInsurance_EmployeeID LEFT JOIN HRM_Position p ON p.Position_ID = l.LaterInsurance_PositionID WHERE (@BranchID = 0 OR e.Employee_BranchID = @BranchID) AND (@DepartmentID = 0 OR l.LaterInsurance_DepartmentID = @DepartmentID) AND CAST(strftime('%m', l.LaterInsurance_MonthChange) AS INT) = @month AND CAST(strftime('%Y', l.LaterInsurance_MonthChange) AS INT) = @year ORDER BY RowNumber;
-- Employee_UpdateSIBookNo
UPDATE HRM_Premium SET Premium_SIBookNo = @_New WHERE Premium_SIBookNo = @_Old AND COALESCE(@_New, '') <> ''; UPDATE HRM_Employee SET Employee_SIBookNo = @_New WHERE Employee_SIBookNo = @_Old AND COALESCE(@_New, '') <> ''; SELECT changes();
-- Pensioner_DeNghiTroCap_SauOmDau
SELECT ROW_NUMBER() OVER (ORDER BY Pensioner_Date, Pensioner_ID) AS STT, * FROM vw_HRM_Pensioner WHERE Employee_BranchID = @BranchID AND CAST(strftime('%m', Pensioner_Date) AS INT) = @_month AND CAST(strftime('%Y', Pensioner_Date) AS INT) = @_year ORDER BY STT;
-- Pensioner_DeNghiTroCap_SauThaiSan
SELECT ROW_NUMBER() OVER (ORDER BY Pensioner_Date, Pensioner_ID) AS STT, * FROM vw_HRM_Pensioner WHERE Employee_BranchID = @BranchID AND CAST(strftime('%m', Pensioner_Date) AS INT) = @_month AND CAST(strftime('%Y', Pensioner_Date) AS INT) = @_year ORDER BY STT;
-- Pensioner_DeNghiTroCap_SauTNLDBNN
SELECT ROW_NUMBER() OVER (ORDER BY Pensioner_Date, Pensioner_ID) AS STT, * FROM vw_HRM_Pensioner WHERE Employee_BranchID = @BranchID AND CAST(strftime('%m', Pensioner_Date) AS INT) = @_month AND CAST(strftime('%Y', Pensioner_Date) AS INT) = @_year ORDER BY STT;
-- Employee_Total
WITH RECURSIVE m(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM m WHERE n < 12), p AS (SELECT n AS Thang, date(printf('%04d-%02d-01', @_year, n)) AS first, date(printf('%04d-%02d-01', @_year, n), '+1 month') AS next FROM m), e AS (SELECT date(Employee_StartDate) AS s, CASE WHEN COALESCE(Employee_IsQuited, 0) = 1 THEN CASE WHEN date(Employee_EndDate) >= '1900-01-01' THEN date(Employee_EndDate) ELSE '0001-01-01' END END AS q, COALESCE(Employee_Sex, 1) AS sex FROM HRM_Employee WHERE (@_branch <= 0 OR Employee_BranchID = @_branch) AND date(Employee_StartDate) >= '1900-01-01') SELECT p.Thang, COALESCE(SUM(e.s < p.first AND (e.q IS NULL OR e.q >= p.first)), 0) AS DauKy, COALESCE(SUM(e.s >= p.first AND e.s < p.next), 0) AS Tang, COALESCE(SUM(e.q >= p.first AND e.q < p.next AND e.s < p.next), 0) AS Giam, COALESCE(SUM(e.s < p.next AND (e.q IS NULL OR e.q >= p.next)), 0) AS CuoiKy, COALESCE(SUM(e.sex = 0 AND e.s < p.next AND (e.q IS NULL OR e.q >= p.next)), 0) AS Nu FROM p LEFT JOIN e ON 1 GROUP BY p.Thang ORDER BY p.Thang;
-- Employee_TotalYears
WITH RECURSIVE e AS (SELECT date(Employee_StartDate) AS s, CASE WHEN COALESCE(Employee_IsQuited, 0) = 1 THEN CASE WHEN date(Employee_EndDate) >= '1900-01-01' THEN date(Employee_EndDate) ELSE '0001-01-01' END END AS q, COALESCE(Employee_Sex, 1) AS sex FROM HRM_Employee WHERE (@_branch <= 0 OR Employee_BranchID = @_branch) AND date(Employee_StartDate) >= '1900-01-01'), y(n) AS (SELECT MIN(COALESCE((SELECT MIN(CAST(strftime('%Y', s) AS INT)) FROM e), @_year), @_year) UNION ALL SELECT n + 1 FROM y WHERE n < @_year), p AS (SELECT n AS Nam, printf('%04d-01-01', n) AS first, printf('%04d-01-01', n + 1) AS next FROM y) SELECT p.Nam, COALESCE(SUM(e.s < p.first AND (e.q IS NULL OR e.q >= p.first)), 0) AS DauKy, COALESCE(SUM(e.s >= p.first AND e.s < p.next), 0) AS Tang, COALESCE(SUM(e.q >= p.first AND e.q < p.next AND e.s < p.next), 0) AS Giam, COALESCE(SUM(e.s < p.next AND (e.q IS NULL OR e.q >= p.next)), 0) AS CuoiKy, COALESCE(SUM(e.sex = 0 AND e.s < p.next AND (e.q IS NULL OR e.q >= p.next)), 0) AS Nu FROM p LEFT JOIN e ON 1 GROUP BY p.Nam ORDER BY p.Nam;
-- LaterInsurance_TruyDong
SELECT l.*, e.Employee_Code, e.Employee_SIBookNo, e.Employee_LastName || ' ' || e.Employee_FirstName AS FullName, p.Position_Name, d.Department_Name, COALESCE(l.LaterInsurance_EmployeeSocialInc, 0) + COALESCE(l.LaterInsurance_EmployeeMedicalInc, 0) + COALESCE(l.LaterInsurance_SocialInc, 0) + COALESCE(l.LaterInsurance_MedicalInc, 0) AS TotalEarn FROM HRM_LaterInsurance l JOIN HRM_Employee e ON e.Employee_ID = l.LaterInsurance_EmployeeID LEFT JOIN HRM_Position p ON p.Position_ID = l.LaterInsurance_PositionID LEFT JOIN HRM_Department d ON d.Department_ID = l.LaterInsurance_DepartmentID WHERE CAST(strftime('%m', l.LaterInsurance_MonthChange) AS INT) = @month AND CAST(strftime('%Y', l.LaterInsurance_MonthChange) AS INT) = @year ORDER BY e.Employee_ID, l.LaterInsurance_Date;
-- Department_GetByCode
SELECT d.* FROM HRM_Department d JOIN HRM_Branch b ON b.Branch_ID = d.Department_BranchID WHERE d.Department_Code = @_DepartmentCode AND b.Branch_Code = @_BranchCode ORDER BY d.Department_ID;
-- Grade_GetByBranch
SELECT g.* FROM HRM_Grade g JOIN HRM_Branch b ON b.Branch_Code = g.Grade_BranchCode WHERE b.Branch_ID = @BranchID ORDER BY g.Grade_ID;
-- Employee_GetInfoBySIBookNo
SELECT * FROM HRM_Employee WHERE Employee_SIBookNo = @_SIBookNo AND COALESCE(@_SIBookNo, '') <> '' ORDER BY Employee_ID LIMIT 1;
-- Employee_CheckExistSIBookNo
SELECT COUNT(*) FROM HRM_Employee WHERE Employee_ID <> @EmployeeID AND Employee_SIBookNo = @SIBookNo AND COALESCE(@SIBookNo, '') <> '' AND Employee_BranchID = @_BranchID;
