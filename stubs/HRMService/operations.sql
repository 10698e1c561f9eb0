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
SELECT e.*, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName FROM HRM_Employee e WHERE @BranchID = 0 OR e.Employee_BranchID = @BranchID ORDER BY e.Employee_ID;
-- Employee_Enumerate
SELECT COUNT(*) AS TotalEmpl, (SELECT COUNT(*) FROM HRM_PositionDetail JOIN HRM_Employee ON Employee_ID = PD_EmployeeID WHERE PD_IsActive = 1 AND PD_DateSalary <= date('now', '-3 years') AND (@_branch = 0 OR Employee_BranchID = @_branch)) AS IncreaseSalary, (SELECT COUNT(*) FROM HRM_PositionDetail JOIN HRM_Employee ON Employee_ID = PD_EmployeeID WHERE PD_IsActive = 1 AND PD_DatePositionEnd <= date('now') AND (@_branch = 0 OR Employee_BranchID = @_branch)) AS UpdatePos, COUNT(CASE WHEN Employee_StartDate > date('now', '-2 months') THEN 1 END) AS TotalProbation FROM HRM_Employee WHERE COALESCE(Employee_IsQuited, 0) = 0 AND (@_branch = 0 OR Employee_BranchID = @_branch);
