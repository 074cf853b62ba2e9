/*
 * Adds a non-null bit column, IsTermsAndConditionsRead, to the ResignationRequest table when
 * applied, and drops it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    public partial class addColumn_IsTermsAndConditionsRead_Table_ResignationRequest : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get false, since a non-nullable column needs a default; the comment
            // text is stored as column metadata.
            migrationBuilder.AddColumn<bool>(
                name: "IsTermsAndConditionsRead",
                table: "ResignationRequest",
                type: "bit",
                nullable: false,
                defaultValue: false,
                comment: "هل تمت قراءة الشروط والاحكام بواسطة الموظف (طرف اول)");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any recorded values, so reapplying Up resets every row
            // to false.
            migrationBuilder.DropColumn(
                name: "IsTermsAndConditionsRead",
                table: "ResignationRequest");
        }
    }
}
