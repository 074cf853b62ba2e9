using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20260330122926_addColumn_IsTermsAndConditionsRead_Table_ResignationRequest")]
    partial class addColumn_IsTermsAndConditionsRead_Table_ResignationRequest
    {
    }
}
