using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20220516135602_UpdateBasisColEffect")]
    public partial class UpdateBasisColEffect : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
