const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { spawn } = require('node:child_process');
const { chromium } = require('playwright-core');

const site = 'http://127.0.0.1:8080/';
let server, browser, page;

before(async () => {
    require('node:fs').rmSync('stubs/site/App_Data', { recursive: true, force: true });
    server = spawn('stubs/start', { stdio: 'ignore' });
    for (let i = 0; i < 300 && !(await fetch(site).then(response => response.ok, () => false)); i++)
        await new Promise(resolve => setTimeout(resolve, 1000));
    browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox'] });
    page = await browser.newPage();
});

after(async () => {
    await browser.close();
    server.kill();
});

async function open(link) {
    await page.goto(site);
    await page.click('text=' + link);
}

async function saveAndReopen(userName, password) {
    await page.getByLabel('User name').fill(userName);
    await page.getByLabel('Password').fill(password);
    await Promise.all([page.waitForNavigation(), page.getByRole('button', { name: 'Save' }).click()]);
    await page.goto(page.url());
    assert.strictEqual(await page.getByLabel('User name').inputValue(), userName);
    assert.strictEqual(await page.getByLabel('Password').inputValue(), password);
}

async function validate() {
    await page.goto(site);
    await page.frameLocator('#editor_ifr').locator('body').fill('two words');
    await page.click('[aria-label=ValidateText]');
    return page.frameLocator('.mce-window iframe').locator('body');
}

async function validated(userName) {
    const result = await validate();
    await result.getByText('words').waitFor();
    assert.ok((await result.innerText()).startsWith(userName + ': EPiServer 6.1.379.0, 2 words'));
}

test('without credentials the dialog links to My Settings', async () => {
    const link = (await validate()).getByRole('link');
    assert.strictEqual(await link.getAttribute('href'), '/ui/edit/mysettings.aspx');
    assert.strictEqual(await link.innerText(), 'My Settings');
});

test('the admin page stores the site-wide user name and password', async () => {
    await open('ValidateTextAdmin');
    await saveAndReopen('admin & "co"', 'p&ss"word');
    await validated('admin & "co"');
});

test('My Settings stores the editor\'s own user name and password', async () => {
    await open('My Settings');
    await page.getByText('ValidateTextUser').waitFor();
    assert.strictEqual(await page.getByLabel('User name').inputValue(), '');
    await saveAndReopen('editor', 'secret');
    await validated('editor');
});
