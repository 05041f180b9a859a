using System.Data;

namespace XpHubM_Global
{
    /// <summary>
    /// The signed-in user: one row read from the login program's token
    /// (고유번호, 아이디, 업체명, 서버, 부과월, 시작동, 종료동).
    /// </summary>
    public static class usersTable
    {
        public static DataTable XPHUB_TOKEN = new DataTable();
    }
}
