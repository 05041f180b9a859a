/*
 * Checks the sign-in and rights gates by running each program alone and matching what it prints
 * and its exit code, and checks that the certification lookup returns rows only once the account
 * is approved and the server is running.
 */
using XpHubM_Global;
using Xunit;

namespace Tests
{
    /// <summary>The sign-in and rights checks that every start and job passes first; the ones that end the program run it alone.</summary>
    public class StartTests
    {
        [Theory]
        [InlineData("001_XpHubAppM")]
        [InlineData("002_XpHubAppM")]
        public void Start_without_a_token_shows_the_expiry_message_and_ends(string program)
        {
            Site.RemoveToken();
            string printed = Site.RunAlone(program);
            // The optional 가 accepts both programs' wording of the expiry message.
            Assert.Matches("^XpHUB(가)? 만료되어 더이상 프로그램을 사용 할 수 없습니다", printed);
            Assert.EndsWith("exit 0", printed);
        }

        [Fact]
        public void Start_with_an_unapproved_account_shows_no_rights_and_ends()
        {
            using (new Site("BILL"))
            {
                string printed = Site.RunAlone("001_XpHubAppM");
                Assert.StartsWith("프로그램 사용 권한이 없습니다.", printed);
                Assert.EndsWith("exit 0", printed);
            }
        }

        [Fact]
        public void Send_with_a_sender_phone_under_5_characters_shows_message_2_and_ends()
        {
            using (Site site = new Site("DEFT"))
            {
                // "1234" is 4 characters, one short of the 5 the sender phone needs.
                site.Approve(phone: "1234");
                string printed = Site.RunAlone("002_XpHubAppM", "btn_01_02");
                Assert.StartsWith("발신번호가 없습니다.", printed);
                Assert.EndsWith("exit 0", printed);
            }
        }

        [Fact]
        public void Certification_is_empty_unless_approved_and_the_server_answers()
        {
            // Not in a using block because the server must be stopped midway through the test.
            Site site = new Site("BILL");
            new clss_comm().fnRead_Token("'");
            Assert.Empty(new clss_api().getDtCertify("").Rows);
            site.Approve(rights: "I");
            Assert.Equal("I", new clss_api().getDtCertify("").Rows[0]["메뉴권한"]);
            site.Dispose();
            // Dispose also deleted the token, so it is rewritten; only the missing server should
            // now empty the result.
            Site.WriteToken("C0001");
            Assert.Empty(new clss_api().getDtCertify("").Rows);
            Site.RemoveToken();
        }
    }
}
